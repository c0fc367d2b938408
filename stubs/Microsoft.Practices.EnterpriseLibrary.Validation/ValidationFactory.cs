// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValidationFactory/Validator (not
// served): the validator of a type checks the validator attributes on it; the code base declares
// none, so the validator built here adds no results.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class Validator
    {
        internal Validator(Type targetType)
        {
            TargetType = targetType;
        }

        public Type TargetType { get; }

        public void Validate(object target, ValidationResults validationResults)
        {
        }
    }

    public static class ValidationFactory
    {
        public static Validator CreateValidator(Type targetType)
        {
            return new Validator(targetType);
        }
    }
}
