/*
 * A parameter row of a report destination (RapportBestemming.RapportBestemmingParametersCollection).
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.RPT.Data
{
    /// <summary>
    /// Deleting a parameter row removes it from RPT_RapportBestemmingParameters at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("RPT_RapportBestemmingParameters"), ClsGuid("6c44a795-f265-43bd-ad32-bc7419456048")]
    public class RapportBestemmingParameters : CustomXPObject<RapportBestemmingParameters>
    {
        private RapportBestemming _rapportBestemming;

        /// <summary>
        /// Stored as RapportBestemmingFK; the association name lists this row in its destination's
        /// RapportBestemmingParametersCollection.
        /// </summary>
        [Persistent("RapportBestemmingFK"), Association("RapportBestemmingParameters-RapportBestemming")]
        public RapportBestemming RapportBestemming
        {
            get { return _rapportBestemming; }
            set { SetPropertyValue(nameof(RapportBestemming), ref _rapportBestemming, value); }
        }

        public RapportBestemmingParameters(Session session) : base(session)
        {
        }
    }
}
