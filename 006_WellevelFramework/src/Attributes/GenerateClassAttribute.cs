/*
 * Marks a class with a GenerateClassFor value and returns the member name from AsString. Without
 * an argument, the value is the enum's zero value.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class GenerateClassAttribute : CustomAttribute
    {
        public Enum.GenerateClassFor Generate { get; set; }

        public override string AsString()
        {
            return Generate.ToString();
        }

        public GenerateClassAttribute() { }

        public GenerateClassAttribute(Enum.GenerateClassFor generate)
        {
            Generate = generate;
        }
    }
}
