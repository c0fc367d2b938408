/*
 * Splitter container that remembers its splitter position under its ClsGuid. The first OnLoaded
 * outside design mode reads a BinaryFormatter-serialized Settings object from GridSettings and
 * applies it, and Dispose serializes the current position back. Holding Shift while the control
 * loads skips the restore. Failures in either direction are logged as critical and otherwise
 * ignored, so an unreadable stored value leaves the current position in place.
 */
using System;
using DevExpress.XtraEditors;

using Dornera.Framework.Logging;
using Dornera.Framework.Logging.Enums;

using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Cytato.Generic.DesignerExtensions;

namespace Cytato.Generic.Controls
{
    /// <summary>
    /// SettingsBinder accepts only this type's full name, so renaming or moving the class makes
    /// previously stored values fail to load.
    /// </summary>
    [Serializable()]
    public class Settings
    {
        public int SplitterPosition;
    }

    [ToolboxItem(true), Designer(typeof(ClsGuidControlDesigner))]
    public class SplitterControl : SplitContainerControl, IClsGuid
    {
        /// <summary>
        /// Key for the stored settings; when it is null or empty, nothing is loaded or saved.
        /// </summary>
        public string ClsGuid { get; set; }

        #region settings

        /// <summary>
        /// Restricts deserialization to the Settings type. Any other type name throws, and
        /// LoadSettings catches and logs that, leaving the position unchanged.
        /// </summary>
        private sealed class SettingsBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Settings).FullName)
                    return typeof(Settings);

                throw new SerializationException("Unexpected type in splitter settings: " + typeName);
            }
        }

        public virtual void LoadSettings()
        {
            // At design time nothing is read from the settings store.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            if (!string.IsNullOrEmpty(this.ClsGuid))
            {
                MemoryStream ms = null;
                Settings settings = null; try
                {
                    ms = GridSettings.GetValue(this.ClsGuid, GridSettingType.Splitter);
                    if (ms != null)
                    {
                        var formatter = new BinaryFormatter();
                        // The Simple assembly style records the assembly by name without its full
                        // version, matching how SaveSettings writes the stream.
                        formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                        formatter.Binder = new SettingsBinder();
                        settings = formatter.Deserialize(ms) as Settings;
                    }
                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "SplitterControl - LoadSettings");
                }
                finally
                {
                    if (ms != null)
                        ms.Close();
                }

                if (settings != null)
                {
                    // Applied only after the stream is closed, and only when deserialization
                    // produced a Settings object.
                    this.SplitterPosition = settings.SplitterPosition;
                }
            }
        }

        public virtual void SaveSettings()
        {
            if (this.DesignMode)
                return;

            if (!string.IsNullOrEmpty(this.ClsGuid))
            {
                MemoryStream ms = null;
                try
                {
                    var settings = new Settings
                    {
                        SplitterPosition = this.SplitterPosition,
                    };

                    ms = new MemoryStream();
                    var formatter = new BinaryFormatter();
                    formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
                    formatter.Serialize(ms, settings);

                    GridSettings.SetValue(this.ClsGuid, GridSettingType.Splitter, ms);
                }
                catch (Exception ex)
                {
                    LogHandler.Instance.LogError(LogTypeEnum.Critical, ex, "SplitterControl - SaveSettings");
                }
                finally
                {
                    if (ms != null)
                        ms.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Keeps a repeated OnLoaded call from reapplying the stored position over the user's later
        /// changes.
        /// </summary>
        bool _isLoaded;

        protected override void OnLoaded()
        {
            base.OnLoaded();

            if (!this.DesignMode)
            {
                if (!_isLoaded)
                {
                    _isLoaded = true;

                    // With Shift held the stored position is not restored, but Dispose still saves
                    // the current position and replaces it.
                    bool isShiftKeyDown = (ModifierKeys & Keys.Shift) != 0;

                    if (!isShiftKeyDown)
                    {
                        this.LoadSettings();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!this.DesignMode)
            {
                // Saved before base disposal, while the control still holds its splitter state.
                this.SaveSettings();
                base.Dispose(disposing);
            }
        }
    }
}
