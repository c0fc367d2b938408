/*
 * Annotates a field with a name and an Rtf flag that defaults to false; ExpandoType can only be
 * set as a named argument, because no constructor takes it.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class DocumentVariableAttribute : CustomAttribute
    {
        public Type ExpandoType { get; set; }

        public string Name { get; set; }

        public bool Rtf { get; set; }

        public DocumentVariableAttribute() { }

        public DocumentVariableAttribute(string name, bool rtf = false)
        {
            Name = name;
            Rtf = rtf;
        }
    }
}
