/*
 * An in-memory selectable row with an Id, a check flag and two read-only text columns. It is
 * NonPersistent and has no Session.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Xpo;
// ReSharper disable once CheckNamespace

namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184121")]
    public class UitleningDetailNP
    {
        public int Id { get; set; }

        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Sleutelnummer { get; set; }

        /// <summary>
        /// The date is held as ready-made text, so it sorts and compares as a string rather than as
        /// a date.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string DatumUit { get; set; }
    }
}
