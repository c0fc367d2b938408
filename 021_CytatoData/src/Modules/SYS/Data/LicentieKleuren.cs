/*
 * Stores integer colour thresholds per application in table SYS_LicentieKleuren, and deleting a
 * row removes it outright. Licentie is a plain int column, not a reference to the Licentie class,
 * so no association or foreign key links the two.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_LicentieKleuren")]
    [ClsGuid("ab87a015-31de-4135-8eaa-693ccf5d082f")]
    [DeferredDeletion(false)] 
    public class LicentieKleuren : CustomXPObject<LicentieKleuren>
    {
        /// <summary>
        /// No index makes Applicatie unique, so several rows may share one application value.
        /// </summary>
        private Applicatie _applicatie;
        /// <summary>
        /// Licentie, Oranje and Rood all start at 0 on a new record. This class imposes no order or
        /// range between them.
        /// </summary>
        private int _licentie;
        private int _oranje;
        private int _rood;

        /// <summary>
        /// Applicatie
        /// </summary>
        public Applicatie Applicatie
        {
            get
            {
                return _applicatie;
            }
            set
            {
                SetPropertyValue(nameof(Applicatie), ref _applicatie, value);
            }
        }

        /// <summary>
        /// Licentie
        /// </summary>
        public int Licentie
        {
            get
            {
                return _licentie;
            }
            set
            {
                SetPropertyValue(nameof(Licentie), ref _licentie, value);
            }
        }

        /// <summary>
        /// Oranje
        /// </summary>
        public int Oranje
        {
            get
            {
                return _oranje;
            }
            set
            {
                SetPropertyValue(nameof(Oranje), ref _oranje, value);
            }
        }

        /// <summary>
        /// Rood
        /// </summary>
        public int Rood
        {
            get
            {
                return _rood;
            }
            set
            {
                SetPropertyValue(nameof(Rood), ref _rood, value);
            }
        }

        public LicentieKleuren(Session session) : base(session)
        {
        }
    }
}
