/*
 * One history entry of a technical sheet (TechnischeFiche.TechnischeFicheDetailCollection).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.NAW.Data
{
    /// <summary>
    /// Deleting a history entry removes its NAW_TechnischeFicheDetail row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_TechnischeFicheDetail"), ClsGuid("2680a539-e30e-4052-9528-6c88cd7a8508")]
    public class TechnischeFicheDetail : CustomXPObject<TechnischeFicheDetail>
    {
        private TechnischeFiche _technischeFiche;

        /// <summary>
        /// Stored in the TechnischeFicheFK column; the association name places each entry in the
        /// matching collection of its technical sheet.
        /// </summary>
        [Persistent("TechnischeFicheFK"), Association("TechnischeFicheDetail-TechnischeFiche")]
        public TechnischeFiche TechnischeFiche
        {
            get { return _technischeFiche; }
            set { SetPropertyValue(nameof(TechnischeFiche), ref _technischeFiche, value); }
        }

        public TechnischeFicheDetail(Session session) : base(session)
        {
        }
    }
}
