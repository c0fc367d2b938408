/*
 * Names the form for a class. The only constructor requires that name, and AsString returns it as
 * given.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class EditFormAttribute : CustomAttribute
    {
        public string Name { get; set; }

        public override string AsString()
        {
            return Name;
        }

        public EditFormAttribute(string naam)
        {
            Name = naam;
        }
    }
}
