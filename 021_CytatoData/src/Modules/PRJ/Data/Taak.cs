/*
 * A planned task for a building or a client, numbered on save (020 TaakBL), with the resources
 * it is assigned to.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.PRJ.Data
{
    /// <summary>
    /// Deleting a task removes its PRJ_Taak row at once.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("PRJ_Taak"), ClsGuid("3a6e0984-f096-4986-8737-d1b7a58d469a")]
    [Caption("Taken")]
    public class Taak : CustomXPObject<Taak>
    {
        private string _nummer;
        private int _busyStatus;
        private string _assignedResources;
        private string _resourceNames;
        private Gebouw _gebouw;
        private Klant _klant;

        /// <summary>
        /// Nummer is filled on save, so a new task has no display value until it is stored; Caption
        /// is not overridden, so the base class caption applies.
        /// </summary>
        public override string DisplayValue => Nummer;

        [EditCategory("Algemeen"), Size(20), ShowInSearcher, ShowInChildRecord]
        public string Nummer
        {
            get { return _nummer; }
            set { SetPropertyValue(nameof(Nummer), ref _nummer, value); }
        }

        /// <summary>
        /// A plain int with no edit category; this class gives its values no meaning.
        /// </summary>
        public int BusyStatus
        {
            get { return _busyStatus; }
            set { SetPropertyValue(nameof(BusyStatus), ref _busyStatus, value); }
        }

        /// <summary>
        /// The unlimited size maps both resource strings to unbounded text columns; they are
        /// written elsewhere and not parsed here.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string AssignedResources
        {
            get { return _assignedResources; }
            set { SetPropertyValue(nameof(AssignedResources), ref _assignedResources, value); }
        }

        [Size(SizeAttribute.Unlimited)]
        public string ResourceNames
        {
            get { return _resourceNames; }
            set { SetPropertyValue(nameof(ResourceNames), ref _resourceNames, value); }
        }

        /// <summary>
        /// Gebouw and Klant are both optional, so a task may belong to a building, a client, both
        /// or neither; each link places the task in the matching collection through its association
        /// name.
        /// </summary>
        [EditCategory("Algemeen"), ShowInSearcher, ShowInChildRecord]
        [Persistent("GebouwFK"), Association("Taak-Gebouw")]
        public Gebouw Gebouw
        {
            get { return _gebouw; }
            set { SetPropertyValue(nameof(Gebouw), ref _gebouw, value); }
        }

        [EditCategory("Algemeen"), ShowInSearcher, ShowInChildRecord]
        [Persistent("KlantFK"), Association("Taak-Klant")]
        public Klant Klant
        {
            get { return _klant; }
            set { SetPropertyValue(nameof(Klant), ref _klant, value); }
        }

        public Taak(Session session) : base(session)
        {
        }
    }
}
