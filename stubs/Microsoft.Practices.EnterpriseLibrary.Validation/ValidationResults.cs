// Stand-in for Microsoft.Practices.EnterpriseLibrary.Validation.ValidationResult(s) (not served):
// the list of validation failures, each with its key (property name) and message.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public class ValidationResult
    {
        public ValidationResult(string message, object target, string key, string tag, Validator validator)
        {
            Message = message;
            Target = target;
            Key = key;
            Tag = tag;
            Validator = validator;
        }

        public string Message { get; }
        public object Target { get; }
        public string Key { get; }
        public string Tag { get; }
        public Validator Validator { get; }
    }

    public class ValidationResults : IEnumerable<ValidationResult>
    {
        private readonly List<ValidationResult> _results = new List<ValidationResult>();

        public bool IsValid => _results.Count == 0;

        public int Count => _results.Count;

        public void AddResult(ValidationResult result)
        {
            _results.Add(result);
        }

        public IEnumerator<ValidationResult> GetEnumerator() => _results.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
