// Stand-in for DevExpress.XtraReports.Parameters.Parameter (not served): a named value a report's
// bindings and code read.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; } = true;
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }

        /// <summary>The designer's text form of Value, converted to Type.</summary>
        public string ValueInfo
        {
            get => Convert.ToString(Value, CultureInfo.InvariantCulture);
            set => Value = TypeDescriptor.GetConverter(Type).ConvertFromInvariantString(value);
        }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
    }
}
