/*
 * Keeps one process-wide Settings record loaded on a unit of work. The private constructor loads
 * it when the singleton is built, and SaveSettings commits that same unit of work.
 */
using System.Linq;
using DevExpress.Xpo;
using Cytato.Data.Ava.Modules.SYS.Data;

namespace Cytato.Data.Ava.Settings
{
    public class Application
    {
        private UnitOfWork _uow;
        private static readonly Application instance = new Application();
        public Cytato.Data.Ava.Modules.SYS.Data.Settings Settings;

        public static Application Instance
        {
            get { return instance; }
        }

        private Application()
        {
            ReloadSettings();
        }

        /// <summary>
        /// The old unit of work is disposed before a new one is made, so Settings objects fetched
        /// earlier are left behind. When no row exists, one is created and committed at once.
        /// </summary>
        public void ReloadSettings()
        {
            if (_uow != null)
                _uow.Dispose();
            _uow = new UnitOfWork();
            Settings = new XPQuery<Cytato.Data.Ava.Modules.SYS.Data.Settings>(_uow).FirstOrDefault();
            if (Settings == null)
            { 
                Settings = new Cytato.Data.Ava.Modules.SYS.Data.Settings(_uow);
                _uow.CommitChanges();
            }
        }

        public void SaveSettings()
        {
            _uow.CommitChanges();
        }
    }
}
