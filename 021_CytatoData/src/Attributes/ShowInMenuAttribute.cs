/*
 * Class-only attribute saying where a type appears in a menu: the module, an optional caption and
 * group, and the application. Constructors fill anything not given with empty strings and
 * Applicatie.Syndic. The exception is the parameterless constructor, which leaves Caption and
 * GroupName null and Applicatie and ApplicatieModule at their enum defaults.
 */
using System;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Attributes
{
    /// <summary>
    /// Attribuut om aan te duiden hoe het object getoond moet worden in het menu "Makelaar" of "Huurbeheer".
    /// (Bruikbaar in elk forum)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ShowInMenuAttribute : CustomAttribute
    {
        /// <summary>
        /// Getoont procedura object in menu "Makelaar" (MB=Makelaarsboek) of in menu "Huurbeheer" (HB=Huurbeheer)
        /// </summary>
        public Applicatie Applicatie { get; set; }
        /// <summary>
        /// Caption.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Groepnaam.
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// De applicatiemodule.
        /// </summary>
        public ApplicatieModule ApplicatieModule { get; set; }

        /// <inheritdoc />
        public override string AsString()
        {
            // Reduces the attribute to the module name alone, so two attributes differing only in
            // caption, group or application give the same string.
            return ApplicatieModule.ToString();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ShowInMenuAttribute()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicatieModule">Het module.</param>
        public ShowInMenuAttribute(ApplicatieModule applicatieModule)
        {
            ApplicatieModule = applicatieModule;
            // Empty strings rather than null, so readers of Caption and GroupName get text from
            // this overload.
            Caption = string.Empty;
            GroupName = string.Empty;
            // Syndic is the default here; only the overload taking an Applicatie picks another
            // application.
            Applicatie = Applicatie.Syndic;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicatieModule">Het module.</param>
        /// <param name="caption">Caption.</param>
        public ShowInMenuAttribute(ApplicatieModule applicatieModule, string caption)
        {
            ApplicatieModule = applicatieModule;
            Caption = caption;
            GroupName = string.Empty;
            Applicatie = Applicatie.Syndic;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicatieModule">Het module.</param>
        /// <param name="caption">Caption.</param>
        /// <param name="applicatie">Huurbeheer (HB) of Makelaarsboek (MB).</param>
        public ShowInMenuAttribute(ApplicatieModule applicatieModule, string caption, Applicatie applicatie)
        {
            ApplicatieModule = applicatieModule;
            Caption = caption;
            GroupName = string.Empty;
            Applicatie = applicatie;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="applicatieModule">Het module.</param>
        /// <param name="caption">Caption.</param>
        /// <param name="groupName">Groepnaam.</param>
        public ShowInMenuAttribute(ApplicatieModule applicatieModule, string caption, string groupName)
        {
            ApplicatieModule = applicatieModule;
            Caption = caption;
            GroupName = groupName;
            // This grouped overload always uses Syndic. A grouped entry for another application
            // must set the Applicatie property as a named argument in the attribute usage.
            Applicatie = Applicatie.Syndic;
        }
    }
}
