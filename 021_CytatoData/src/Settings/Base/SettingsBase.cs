/*
 * Keeps a separate shared instance for each settings type T in a static field, made when that
 * closed generic type is first used. ReloadSettings replaces that instance with a fresh T. Each
 * instance starts with EventsEnabled set to true.
 */
using System.ComponentModel;
using System.Net.Mail;
using System.Windows;
using System.Web;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Cytato.Data.Modules.SYS.Data;
using Wellevel.Framework.Configuration;

namespace Cytato.Data.Settings.Base {
    public abstract class SettingsBase<T> : ISettingsBase where T : new() {
        public static T Settings = new T();
        [Browsable(false)] protected bool EventsEnabled { get; set; }
        [Browsable(false)] protected string NameSpace { get => typeof(T).Namespace; }
        public void ReloadSettings() { Settings = new T(); }
        protected SettingsBase() { EventsEnabled = true; }
        public abstract void Save();
    }

}
