/*
 * Saved searcher presets, one row per user, in SYS_SearcherPresets; each row holds a ClsGuid, a
 * search name, the owning Gebruiker and the settings as raw bytes. Every static helper filters on
 * Global.Data.User, so none of them returns another user's preset. SetValue opens its own
 * UnitOfWork, finds or creates the row for a ClsGuid and name, and commits the bytes taken from a
 * stream. GetValue reads those bytes back into a new MemoryStream. GetSettings lists all of the
 * current user's presets for one ClsGuid in the caller's session.
 */
using System;
using System.Linq;
using System.IO;
using DevExpress.Xpo;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;
using Wellevel.Framework.Attributes;

namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// De SearcherPresets class voor SearcherPresets objecten.
    /// </summary>
    [DeferredDeletion(false), Persistent("SYS_SearcherPresets"), ClsGuid("fe2fbd82-d944-4261-b09e-4de8626e3525"),
     DefaultPropertyEnabled(false)]
    public class SearcherPresets : CustomXPObject<SearcherPresets>
    {
        private Guid _clsguid;
        private Gebruiker _gebruiker;
        private string _searchName;
        private string _searchTypeName;
        private byte[] _settings;

        /// <summary>
        /// De SearchName van het object.
        /// </summary>
        [Size(255)]
        public string SearchName
        {
            get => _searchName;
            set => SetPropertyValue("SearchName", ref _searchName, value);
        }

        /// <summary>
        /// De Objecttype van het object.
        /// </summary>
        [Size(255)]
        public string SearchTypeName
        {
            get => _searchTypeName;
            set => SetPropertyValue("SearchTypeName", ref _searchTypeName, value);
        }

        /// <summary>
        /// De Clsguid binnen het Layouts object.
        /// </summary>
        public Guid ClsGuid
        {
            get => _clsguid;
            set => SetPropertyValue("ClsGuid", ref _clsguid, value);
        }

        /// <summary>
        /// De Settings van het object.
        /// </summary>
        public byte[] Settings
        {
            get => _settings;
            set => SetPropertyValue("Settings", ref _settings, value);
        }

        /// <summary>
        /// De Gebruiker van het object.
        /// </summary>
        public Gebruiker Gebruiker
        {
            get => _gebruiker;
            set => SetPropertyValue("Gebruiker", ref _gebruiker, value);
        }
        /// <summary>
        /// De constructor voor het SearcherPresets object.
        /// </summary>
        /// <param name="session">De actuele Session.</param>
        public SearcherPresets(Session session) : base(session)
        {
        }

        /// <summary>
        /// Finds the single preset for this ClsGuid, name and current user. A failing query is
        /// logged as a functional error and swallowed, so null means either no match or a failed
        /// query. If several rows share the same key, FirstOrDefault returns one of them without
        /// warning.
        /// </summary>
        private static SearcherPresets GetSetting(Session session, Guid clsguid, string searchName)
        {
            SearcherPresets record = null;

            try
            {
                var query = new XPQuery<SearcherPresets>(session);
                record = query.Where(@record => (@record.ClsGuid == clsguid) && @record.SearchName == searchName && @record.Gebruiker.ID == Global.Data.User.ID).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Functional, ex, "SearcherPresets - GetSetting", false);
            }

            return record;
        }

        /// <summary>
        /// Geeft een lijst met SearcherPresets terug per clsguid.
        /// </summary>
        /// <param name="session">De actuele Session.</param>
        /// <param name="clsguid">De guid van de ClsGuid.</param>
        /// <returns>De lijst met presets.</returns>
        public static XPCollection<SearcherPresets> GetSettings(Session session, Guid clsguid)
        {
            var query = new XPQuery<SearcherPresets>(session);
            // The result is built on the session passed in, so the returned presets belong to that
            // session.
            return query.Where(@record => (@record.ClsGuid == clsguid) && @record.Gebruiker.ID == Global.Data.User.ID).ToXPCollection(session);
        }

        /// <summary>
        /// Deze methode slaan de layout op van 1 Tabel.
        /// </summary>
        /// <param name="clsguid">De guid van de ClsGuid.</param>
        /// <param name="searchName">De objecttypenaam.</param>
        /// <param name="stream">De xml instelling van de Tabel.</param>
        public static void SetValue(Guid clsguid, string searchName, MemoryStream stream)
        {
            // ToArray copies the whole stream content whatever its current Position, so the caller
            // need not rewind the stream first.
            var settings = stream.ToArray();

            using (var uow = new UnitOfWork())
            {
                // When no preset exists yet, a new one is created for the ClsGuid, name and
                // current user. The user is loaded into this same UnitOfWork so the reference
                // holds on commit. An existing preset is overwritten in place, which keeps one row
                // per key.
                var searcherPresets = GetSetting(uow, clsguid, searchName) ??
                                    new SearcherPresets(uow)
                                    {
                                        ClsGuid = clsguid,
                                        SearchName = searchName,
                                        Gebruiker = uow.GetObjectByKey<Gebruiker>(Global.Data.User.ID)
                                    };
                searcherPresets.Settings = settings;
                searcherPresets.Save();
                // Nothing reaches the database until CommitChanges; leaving the using block
                // without it discards the new or changed row.
                uow.CommitChanges();
            }
        }

        /// <summary>
        /// Deze methode haalt de layout op van 1 Tabel.
        /// </summary>
        /// <param name="clsguid">De guid van de ClsGuid.</param>
        /// <param name="searchName">De objecttypenaam.</param>
        /// <returns>De instelling van de Tabel.</returns>
        public static MemoryStream GetValue(Guid clsguid, string searchName)
        {
            MemoryStream returnValue = null;

            using (var uow = new UnitOfWork())
            {
                var searcherPresets = GetSetting(uow, clsguid, searchName);
                if (searcherPresets != null)
                {
                    // The stream wraps the stored byte array and starts at position 0, ready to
                    // read. When no row matches, the method returns null rather than an empty
                    // stream.
                    returnValue = new MemoryStream(searcherPresets.Settings);
                }
            }

            return returnValue;
        }
    }
}
