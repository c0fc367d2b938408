/*
 * Added for Cytato.Generic (024 FGenericEditForm logs every save of an edit form): one row per saved
 * record in SYS_DataEventLog, with the application, the record (class guid and ID), the kind of
 * event, the names of the changed properties, the master record the form was opened under, the
 * time and the signed-in employee.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;

namespace Wellevel.Framework.Log
{
    /// <summary>
    /// With deferred deletion off, deleting a log row removes it from the table instead of only
    /// marking it deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("SYS_DataEventLog")]
    public class DataEventLog : XPLiteObject
    {
        private int _id;
        private int _applicatie;
        private DateTime _datum;
        private string _gebruiker;
        private DataEventType _eventType;
        private string _objectType;
        private int _objectID;
        private string _velden;
        private string _masterType;
        private int? _masterID;

        public DataEventLog(Session session) : base(session)
        {
        }

        /// <summary>
        /// The database generates the key when the row is first saved, so ID stays 0 until
        /// CreateLogEntry commits.
        /// </summary>
        [Key(true)]
        public int ID { get => _id; set => SetPropertyValue(nameof(ID), ref _id, value); }

        public int Applicatie { get => _applicatie; set => SetPropertyValue(nameof(Applicatie), ref _applicatie, value); }

        public DateTime Datum { get => _datum; set => SetPropertyValue(nameof(Datum), ref _datum, value); }

        [Size(80)]
        public string Gebruiker { get => _gebruiker; set => SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); }

        public DataEventType EventType { get => _eventType; set => SetPropertyValue(nameof(EventType), ref _eventType, value); }

        [Size(60)]
        public string ObjectType { get => _objectType; set => SetPropertyValue(nameof(ObjectType), ref _objectType, value); }

        public int ObjectID { get => _objectID; set => SetPropertyValue(nameof(ObjectID), ref _objectID, value); }

        /// <summary>
        /// Unlimited, since the comma-separated list of changed property names has no fixed length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string Velden { get => _velden; set => SetPropertyValue(nameof(Velden), ref _velden, value); }

        [Size(60)]
        public string MasterType { get => _masterType; set => SetPropertyValue(nameof(MasterType), ref _masterType, value); }

        /// <summary>
        /// Null when the caller passes no master ID.
        /// </summary>
        public int? MasterID { get => _masterID; set => SetPropertyValue(nameof(MasterID), ref _masterID, value); }

        /// <summary>
        /// Writes in a UnitOfWork of its own on the default data layer and commits it at once, so
        /// the row is saved apart from the caller's session and whatever that session later commits
        /// or drops.
        /// </summary>
        public static void CreateLogEntry(int applicatie, ICustomXPObject dataObject, List<ChangedPropertyData> changedProperties,
            DataEventType eventType, string masterType, int? masterID)
        {
            // Without a record there is nothing to log, and no row is written.
            if (dataObject == null)
                return;

            using (var uow = new UnitOfWork())
            {
                // The new object needs no variable: constructed with the UnitOfWork, it is tracked
                // by it and saved on commit.
                new DataEventLog(uow)
                {
                    // The time comes from the local clock and the user from the signed-in
                    // employee's initials. With properties Naam and Straat changed, Velden becomes
                    // "Naam, Straat"; with a null list it is empty.
                    Applicatie = applicatie,
                    Datum = DateTime.Now,
                    Gebruiker = Global.Data.LoggedInWerknemerInitialen,
                    EventType = eventType,
                    ObjectType = dataObject.GetType().ClsGuid(),
                    ObjectID = dataObject.ID,
                    Velden = string.Join(", ", (changedProperties ?? new List<ChangedPropertyData>()).Select(p => p.Name)),
                    MasterType = masterType,
                    MasterID = masterID
                };
                // Without this commit the UnitOfWork is disposed with the row unsaved.
                uow.CommitChanges();
            }
        }
    }
}
