/*
 * Adds a custom XPO criteria function, DistinctGebouwCount, that only works when translated to
 * SQL. Register must run before any criteria uses the name; Format then emits a SQL Server
 * subquery. The function takes exactly one operand of any type and reports an int result.
 * In-memory evaluation throws. Other providers get the constant 0, and a call with no operands
 * gets an empty string.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace Cytato.Data.Functions
{
    /// <summary>
    /// Functie om het aantal unieke gebouwen van een klant op te halen vertrekkend van naw nummer
    /// </summary>
    public class DistinctGebouwCountFunction : ICustomFunctionOperator, ICustomFunctionOperatorBrowsable, ICustomFunctionOperatorFormattable
    {
        /// <summary>
        /// One shared instance, so Unregister removes exactly the object that Register added.
        /// </summary>
        private static readonly DistinctGebouwCountFunction Instance = new DistinctGebouwCountFunction();

        /// <summary>
        /// Registreer de functie in Xpo
        /// </summary>
        public static void Register()
        {
            CriteriaOperator.RegisterCustomFunction(Instance);
        }

        /// <summary>
        /// Vergeet de functie uit Xpo
        /// </summary>
        public static void Unregister()
        {
            CriteriaOperator.UnregisterCustomFunction(Instance);
        }

        public object Evaluate(params object[] operands)
        {
            // Criteria using this function must be run by the database; evaluating them on loaded
            // objects throws NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// De naam van de functie
        /// </summary>
        public string Name => "DistinctGebouwCount";

        /// <summary>
        /// The declared int type lets XPO type the expression before any SQL is produced.
        /// </summary>
        public Type ResultType(params Type[] operands) => typeof(int);
        
        /// <summary>
        /// De categorie
        /// </summary>
        public FunctionCategory Category => FunctionCategory.Math;

        /// <summary>
        /// Omschrijving van de functie
        /// </summary>
        public string Description => "Functie om aantal unieke gebouwen van een klant op te halen waar deze eigenaar is";

        /// <summary>
        /// Controle het aantal operanden
        /// </summary>
        /// <param name="count">Het aantal</param>
        /// <returns></returns>
        public bool IsValidOperandCount(int count) => count == 1;
        
        /// <summary>
        /// Controle het type van de operanden
        /// </summary>
        /// <param name="operandIndex"></param>
        /// <param name="operandCount"></param>
        /// <param name="type">Het type</param>
        /// <returns></returns>
        public bool IsValidOperandType(int operandIndex, int operandCount, Type type) => operandIndex == 0 && operandCount == 1;
        
        /// <summary>
        /// Maximaal aantal operanden
        /// </summary>
        public int MaxOperandCount => 1;
        
        /// <summary>
        /// Minimaal aantal operanden
        /// </summary>
        public int MinOperandCount => 1;

        /// <summary>
        /// Formateer de methode-code voor het opgegeven operanden in het opgegeven formaat
        /// </summary>
        /// <param name="providerType"></param>
        /// <param name="operands">De benodigde operanden</param>
        /// <returns>De geformateerde string</returns>
        public string Format(Type providerType, params string[] operands)
        {
            // With no operands, the function contributes empty text to the generated SQL.
            if (operands == null || operands.Length == 0)
            {
                return string.Empty;
            }
            else if (providerType == typeof(MSSqlConnectionProvider))
            {
                // The subquery does not use the passed operand text. It refers to the outer alias
                // N0, so the surrounding query must alias the client table as N0. It joins
                // privative links on k2.ID, limits k2 to N0's Nummer and counts distinct GebouwFK
                // values where Eigenaar = 1. For example, an owner of two privatives in one
                // building and one in another gets 2.
                var sql = "(SELECT Count(*) FROM (SELECT DISTINCT p.GebouwFK FROM NAW_Klant k2 INNER JOIN NAW_PrivatiefKlant pk ON k2.ID = pk.KlantFK INNER JOIN NAW_Privatief p ON p.ID = pk.PrivatiefFK WHERE k2.Nummer = N0.Nummer AND pk.Eigenaar = 1) as temp)";
                return sql;
            }

            // Any provider other than MSSqlConnectionProvider gets the constant 0, so on those
            // databases the count always reads zero.
            return "0";
        }
    }
}
