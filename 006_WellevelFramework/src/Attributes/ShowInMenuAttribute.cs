/*
 * Puts a class in the menu for one or more modules, with a caption and a group. Modules can hold
 * several ApplicationModule flags, so CRM | HRM is 3 and AsString then yields "CRM, HRM". The
 * parameterless constructor leaves Caption and GroupName null; the others use empty strings.
 */
using System;

namespace Wellevel.Framework.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ShowInMenuAttribute : CustomAttribute
    {
        public string Caption { get; set; }
        public string GroupName { get; set; }
        public ApplicationModule Modules { get; set; }
        

        public override string AsString()
        {
            return Modules.ToString();
        }

        public ShowInMenuAttribute() { }

        public ShowInMenuAttribute(ApplicationModule module)
        {
            Modules = module;
            Caption = string.Empty;
            GroupName = string.Empty;
        }

        public ShowInMenuAttribute(ApplicationModule modules, string caption)
        {
            Modules = modules;
            Caption = caption;
            GroupName = string.Empty;
        }

        public ShowInMenuAttribute(ApplicationModule modules, string caption, string groupName)
        {
            Modules = modules;
            Caption = caption;
            GroupName = groupName;
        }
    }
}
