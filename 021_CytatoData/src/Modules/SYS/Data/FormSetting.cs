/*
 * Stores one user's window position, size and state as rows of SYS_FormSetting, each tied to a
 * Gebruiker and holding a Guid string. It can also delete all of the current user's rows in one
 * step. Every setter goes through SetPropertyValue, so XPO tracks the change in the object's
 * session. RemoveSettings opens its own unit of work, so it commits apart from any session a
 * caller holds.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Extensions;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;

namespace Cytato.Data.Modules.SYS.Data
{
    /// <summary>
    /// With deferred deletion turned off, XPO removes deleted rows from the table outright instead
    /// of marking them, so RemoveSettings leaves no rows behind.
    /// </summary>
    [ClsGuid("44F1E7B8-0996-47EF-BA5F-ED26D9D069D1")]
    [DeferredDeletion(false)]
    [Persistent("SYS_FormSetting")]
    public class FormSetting : CustomXPObject<FormSetting>
    {
        #region Class Properties
        private string _guid;
        public string Guid
        {
            get { return _guid; }
            set { SetPropertyValue("Guid", ref _guid, value); }
        }

        /// <summary>
        /// Owner of the settings; RemoveSettings finds the current user's rows by this reference's
        /// ID.
        /// </summary>
        private Gebruiker _gebruiker;
        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue(nameof(Gebruiker), ref _gebruiker, value); }
        }

        private int _top;
        public int Top
        {
            get { return _top; }
            set { SetPropertyValue("Top", ref _top, value); }
        }

        private int _left;
        public int Left
        {
            get { return _left; }
            set { SetPropertyValue("Left", ref _left, value); }
        }

        private int _width;
        public int Width
        {
            get { return _width; }
            set { SetPropertyValue("Width", ref _width, value); }
        }

        private int _height;
        public int Height
        {
            get { return _height; }
            set { SetPropertyValue("Height", ref _height, value); }
        }

        private FormWindowState _formWindowState;
        public FormWindowState WindowState
        {
            get { return _formWindowState; }
            set { SetPropertyValue("WindowState", ref _formWindowState, value); }
        }
        #endregion

        #region RemoveSettings
        /// <summary>
        /// Deletes every stored setting of the user in Global.Data.User. Any exception is logged
        /// and turned into false, so callers only ever see the Boolean.
        /// </summary>
        public static Boolean RemoveSettings()
        {
            Boolean ret = false;

            try
            {
                UnitOfWork session = new UnitOfWork();
                XPQuery<FormSetting> q = new XPQuery<FormSetting>(session);
                // The filter goes through the Gebruiker reference, so rows without an owner never
                // match. If the user has no rows, the collection is empty, the commit still runs
                // and the method returns true.
                XPCollection<FormSetting> collection = q.Where(record => record.Gebruiker.ID == Global.Data.User.ID).ToXPCollection(session);
                session.Delete(collection);
                session.CommitChanges();

                ret = true;
            }
            catch (Exception ex)
            {
                LogHandler.Instance.LogError(LogTypeEnum.Technical, ex, "FormSetting - RemoveSettings");
            }

            return ret;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// XPO creates and loads instances through this session constructor.
        /// </summary>
        public FormSetting(Session session) : base(session)
        {
        }


        #endregion
    }
}
