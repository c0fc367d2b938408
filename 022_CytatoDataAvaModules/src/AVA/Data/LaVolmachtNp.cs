/*
 * Holds one row for a selectable grid: an Id, a Check flag drawn as a checkbox, and read-only
 * Privatief, Aandeel and Eigenaar columns. It is a plain class and is not persisted through XPO.
 */
#region

using System.ComponentModel;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.XtraEditors.Mask;

#endregion

namespace Cytato.Data.Ava.Modules.AVA.Data
{
    public class LaVolmachtNp
    {
        #region Properties
        public int Id { get; set; }
        /// <summary>
        /// The caption is a single space, so the checkbox column header stays blank.
        /// </summary>
        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true), Caption(" ")]
        public bool Check { get; set; }
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Privatief { get; set; }
        [EditCategory("Algemeen", Accessibility.ReadOnly), EditMask("N2", MaskType = MaskType.Numeric)]
        public decimal Aandeel { get; set; }
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Eigenaar { get; set; }

        #endregion
    }
}
