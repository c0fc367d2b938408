/*
 * Makes an MVC action selectable only when a named query-string parameter is present. As a
 * parameter model convention, Apply runs while the application model is built and adds a
 * RequiredFromQueryActionConstraint to the action's last selector. At request time, the
 * constraint's Accept rejects the action when the query lacks that key. Two actions can therefore
 * share a route and be told apart by which query parameter is sent.
 */
using System;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ActionConstraints;
using Microsoft.AspNetCore.Mvc.ApplicationModels;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Een attribute om te controleren dat er een parameter uit de query wordt opgevraagd.
    /// Deze wordt gefilterd in de RequiredFromQueryActionConstraint method.
    /// </summary>
    public class RequiredFromQueryAttribute : FromQueryAttribute, IParameterModelConvention
    {
        /// <summary>
        /// Om correct te werken met de specifieke methode van FromQuery.
        /// </summary>
        /// <param name="parameter">De parameter.</param>
        public void Apply(ParameterModel parameter)
        {
            // An action without selectors gets no constraint, and the attribute then acts only as
            // FromQuery.
            if (parameter.Action.Selectors != null && parameter.Action.Selectors.Any())
            {
                // The key is the binding name when one is set, otherwise the parameter name; for
                // example, Name = "id" on parameter x checks for id. Only the last selector
                // receives the constraint.
                parameter.Action.Selectors.Last().ActionConstraints.Add(
                new RequiredFromQueryActionConstraint(parameter.BindingInfo?.BinderModelName ?? parameter.ParameterName));
            }
        }
    }

    /// <summary>
    /// Klasse om de specifieke methode van het attribuut RequiredFromQuery uit te voeren.
    /// </summary>
    public class RequiredFromQueryActionConstraint : IActionConstraint
    {
        private readonly string _parameter;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parameter">De parameter om te controleren of deze in de query aanwezig is.</param>
        public RequiredFromQueryActionConstraint(string parameter)
        {
            _parameter = parameter;
        }
        
        /// <summary>
        /// Sort order.
        /// </summary>
        public int Order => 999;
        
        /// <summary>
        /// Accepteer enkel de methode te gebruiken wanneer de specifieke parameter in de query wordt opgegeven.
        /// Anders word de method niet gebruikt.
        /// </summary>
        /// <param name="context">De method context.</param>
        /// <returns></returns>
        public bool Accept(ActionConstraintContext context)
        {
            // Only the key's presence is tested, so ?id= with an empty value still accepts the
            // action. ASP.NET Core's query lookup ignores letter case.
            if (!context.RouteContext.HttpContext.Request.Query.ContainsKey(_parameter))
            {
                return false;
            }

            return true;
        }
    }
}
