/*
 * Keeps a serialized toolbar layout for each object type name and logged-in user, stored as raw
 * bytes. Both public methods open their own UnitOfWork and find the row through GetSetting, which
 * ties every read and write to Global.Data.User.ID.
 */
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_BarSetting")]
    [DeferredDeletion(false), ClsGuid("8cdc8fae-05b2-47fe-ae47-672bcbceb5e5")]
    public class BarSettings : CustomXPObject<BarSettings>
    {
        private string _objectTypeName;
        [Size(255)]
        public string ObjectTypeName { get { return _objectTypeName; } set { SetPropertyValue(nameof(ObjectTypeName), ref _objectTypeName, value); } }

        private byte[] _settings;
        public byte[] Settings { get { return _settings; } set { SetPropertyValue("Settings", ref _settings, value); } }

        private Gebruiker _gebruiker;
        public Gebruiker Gebruiker { get { return _gebruiker; } set { SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); } }

        private static BarSettings GetSetting(Session session, string objectTypeName)
        {            
            // Rows without a user never match. Global.Data.User must be set before any call,
            // because its ID is read here.
            return session.Query<BarSettings>().FirstOrDefault(l => l.ObjectTypeName == objectTypeName && l.Gebruiker != null && l.Gebruiker.ID == Global.Data.User.ID);
        }
        
        public static void SetValue(string objectTypeName, MemoryStream stream)
        {
            // ToArray copies the whole stream content regardless of its current Position, so a
            // caller need not rewind after writing.
            var bytes = stream.ToArray();
            using (var uow = new UnitOfWork())
            {
                var setting = GetSetting(uow, objectTypeName);
                if (setting == null)
                {
                    setting = new BarSettings(uow)
                    {
                        ObjectTypeName = objectTypeName,
                        Gebruiker = uow.GetObjectByKey<Gebruiker>(Global.Data.User.ID)
                    };
                }

                setting.Settings = bytes;
                setting.Save();


                uow.CommitChanges();
            }
        }

        public static MemoryStream GetValue(string objectTypeName)
        {
            using (var uow = new UnitOfWork())
            {

                byte[] value = null;

                var setting = GetSetting(uow, objectTypeName);
                if (setting != null)
                {
                    value = setting.Settings;
                }
                if (value == null)
                {
                    return null;
                }
                // The stream only wraps the stored byte array, so it stays usable after the unit
                // of work is disposed. A missing row or null bytes return null instead.
                var stream = new MemoryStream(value);
                return stream;
            }

        }

        public BarSettings(Session session) : base(session) { }
    }
}
