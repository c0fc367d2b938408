/*
 * Persistent addressee record with a code of at most three characters, a description and a
 * GeadresseerdeType. Reports are tied to addressees through RapportAutoGeadresseerde rows, and
 * this class holds one end of that link.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Vertalingen;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.RPT.Data.Enums;

namespace Cytato.Data.Modules.RPT.Data
{
    [DeferredDeletion(false)]
	[Persistent("RPT_Geadresseerde"),ClsGuid("5983f701-6bbb-49d4-be19-bad3d439758d")]
    public class Geadresseerde : CustomXPObject<Geadresseerde>
    {
		#region Velden

		#region Code
        private string _code;
        /// <summary>
        /// Size(3) makes the column three characters wide, so a longer code cannot be stored.
        /// </summary>
        [Size(3)]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue("Code", ref _code, value); }
        }
        #endregion Code

        #region Omschrijving
        private string _omschrijving;
        [Size(80)]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
        }
        #endregion Omschrijving

        #region Type
        private GeadresseerdeType _type;
        public GeadresseerdeType Type
        {
            get { return _type; }
            set { SetPropertyValue<GeadresseerdeType>("Type", ref _type, value); }
        }
        #endregion Type

        #endregion Velden

        #region RapportAutoGeadresseerde
        /// <summary>
        /// Aggregated deletes the link rows together with the addressee. DontDeleteObjectsOnRemove
        /// means that taking a row out of this collection only detaches it and keeps the row
        /// itself.
        /// </summary>
        [Association("RapportAutoGeadresseerde-Geadresseerde"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<RapportAutoGeadresseerde> RapportAutoGeadresseerdeCollection
        {
            get
            {
                return GetAssociatedCollection<RapportAutoGeadresseerde>("RapportAutoGeadresseerdeCollection");
            }
        }

        #endregion

        #region Constructor
        public Geadresseerde(Session session)
            : base(session)
        {
        }

        #endregion

        #region Overrides
        #endregion
    }
}
