/*
 * Names a class's user setting in Naam, which AsString returns; the parameterless form leaves it
 * null.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class UserSettingAttribute : CustomAttribute
    {
// ReSharper disable once UnusedAutoPropertyAccessor.Global
        public string Naam { get; set; }

        public override string AsString()
        {
            return Naam;
        }

        public UserSettingAttribute() { }

        public UserSettingAttribute(string naam)
        {
            Naam = naam;
        }
    }
}
