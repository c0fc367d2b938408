/*
 * Persists application settings in the SYS_Settings table through XPO: a skin name and a
 * StemmenPerEigenaar flag, with change-tracked setters. Application reads the first row and
 * creates one when the table is empty.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Data;

namespace Cytato.Data.Ava.Modules.SYS.Data
{
    [Persistent("SYS_Settings")]
    public class Settings : CustomXPObject<Settings>
    {
        private string _skin;
        private bool _stemmenPerEigenaar;
        public string Skin
        {
            get { return _skin; }
            set { SetPropertyValue("Skin", ref _skin, value); }
        }
        public bool StemmenPerEigenaar
        {
            get { return _stemmenPerEigenaar; }
            set { SetPropertyValue("StemmenPerEigenaar", ref _stemmenPerEigenaar, value); }
        }
        public Settings(Session session) : base(session)
        {
        }
    }
}
