// Stand-in for the DevExpress.Data.Filtering custom-function interfaces (not served): a function registered
// through CriteriaOperator.RegisterCustomFunction is called by name from criteria text.
using System;

namespace DevExpress.Data.Filtering
{
    public enum FunctionCategory { DateTime, Logical, Math, Text, All }

    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    public interface ICustomFunctionOperatorBrowsable : ICustomFunctionOperator
    {
        FunctionCategory Category { get; }
        string Description { get; }
        int MaxOperandCount { get; }
        int MinOperandCount { get; }
        bool IsValidOperandCount(int count);
        bool IsValidOperandType(int operandIndex, int operandCount, Type type);
    }

    public interface ICustomFunctionOperatorFormattable : ICustomFunctionOperator
    {
        string Format(Type providerType, params string[] operands);
    }
}
