/*
 * Typed settings sit on one string value that PropertyBase reads at construction from the store
 * chosen by SettingType. Each subclass hides Value with its own type, converts to and from that
 * string, and marks the property dirty on each set. Save writes only dirty values back to the same
 * store. It raises a cancellable changing event before the write and a changed event after it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net.Mail;
using System.Windows;
using System.Drawing;
using System.Web;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Globalization;
using Cytato.Data.Modules.SYS.Data;
using Wellevel.Framework.Configuration;

namespace Cytato.Data.Settings.Base {
    /// <summary>
    /// A null value is stored as a null string. Reading gives null for missing or unparsable text,
    /// and also for text that parses to DateTime.MinValue.
    /// </summary>
    internal sealed class PropertyDateTimeNullable : PropertyBase {
        private readonly CultureInfo _culture = new CultureInfo("en-US");

        public PropertyDateTimeNullable(Session session, string group, string name, DateTime? defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.HasValue ? defaultvalue.Value.ToString(new CultureInfo("en-US")) : null, settingtype) { }

        public new DateTime? Value { get => FromString(base.Value); set { base.Value = value.HasValue ? value.Value.ToString(_culture) : null; IsDirty = true; } }
        /// <summary>
        /// TryParse leaves dt at default(DateTime), which is MinValue, when parsing fails, so that
        /// case falls through to null.
        /// </summary>
        private DateTime? FromString(string datetime) { DateTime.TryParse(datetime, _culture, DateTimeStyles.None, out var dt); if (dt == DateTime.MinValue) { return null; } else { return dt; } }

    }

    /// <summary>
    /// Code that holds a property through a PropertyBase reference sees the raw string Value.
    /// Setting that string directly does not set IsDirty, so Save will skip it.
    /// </summary>
    public abstract class PropertyBase {
        public Session Session { get; }
        public bool IsDirty { get; set; }
        public string Group { get; set; }
        public string Name { get; set; }
        public SettingType SettingType { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// IsDirty is cleared before the changing event fires. A cancelled save therefore is not
        /// written by a later Save unless Value is set again. The changed event fires only after a
        /// write that was not cancelled.
        /// </summary>
        public virtual void Save() { if (IsDirty == true) { IsDirty = false; CancelEventArgs args = new CancelEventArgs(); PropertyChangingEvent?.Invoke(this, args); if (args.Cancel == false) { switch (SettingType) { case SettingType.Application: ApplicationSetting.SetValue(Session, Group, Name, Value); break; case SettingType.User: UserSetting.SetValue(Session, Group, Name, Value); break; case SettingType.Firma: FirmaSetting.SetValue(Session, Group, Name, Value); break; case SettingType.Configurationfile: Global.Data.AppConfigFile.SetValue(Name, Value); break; } PropertyChangedEvent?.Invoke(this); } } }
        /// <summary>
        /// For Configurationfile the default value and Group are not used; only Name is looked up.
        /// IsDirty starts false, so a value loaded here is not written back until a typed setter
        /// changes it.
        /// </summary>
        public PropertyBase(Session session, string group, string name, string defaultvalue, SettingType settingtype) { Session = session; Group = group; SettingType = settingtype; Name = name; IsDirty = false; switch (settingtype) { case SettingType.Application: Value = ApplicationSetting.GetValue(session, Group, Name, defaultvalue); break; case SettingType.Firma: Value = FirmaSetting.GetValue(session, Group, Name, defaultvalue); break; case SettingType.User: Value = UserSetting.GetValue(session, Group, Name, defaultvalue); break; case SettingType.Configurationfile: Value = Global.Data.AppConfigFile.GetValue(Name); break; } }
        public event PropertyChangingEventHandler PropertyChangingEvent;
        public event PropertyChangedEventHandler PropertyChangedEvent;
    }

    internal sealed class PropertyBool : PropertyBase {
        public PropertyBool(Session session, string group, string name, bool defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.ToString(), settingtype) { }
        /// <summary>
        /// bool.ToString stores "True" or "False". Convert.ToBoolean returns false for a null
        /// string and throws on other text.
        /// </summary>
        public new bool Value { get { return Convert.ToBoolean(base.Value); } set { base.Value = value.ToString(); IsDirty = true; } }
    }

    internal sealed class PropertyColor : PropertyBase {
        public PropertyColor(Session session, string group, string name, Color defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.ToArgb().ToString(CultureInfo.InvariantCulture), settingtype) { }
        public new Color Value { get { return FromString(base.Value); } set { base.Value = value.ToArgb().ToString(CultureInfo.InvariantCulture); IsDirty = true; } }
        /// <summary>
        /// Convert.ToInt32 of a null string gives 0, which FromArgb turns into fully transparent
        /// black.
        /// </summary>
        private Color FromString(string color) { int col = Convert.ToInt32(color); return Color.FromArgb(col); }
    }

    internal sealed class PropertyDateTime : PropertyBase {
        // Never trust the local culture of the user we will always use en-US
        private readonly CultureInfo _culture = new CultureInfo("en-US");

        public PropertyDateTime(Session session, string group, string name, DateTime defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.ToString(new CultureInfo("en-US")), settingtype) { }
        public new DateTime Value { get { return FromString(base.Value); } set { base.Value = value.ToString(_culture); IsDirty = true; } }
        /// <summary>
        /// Unlike the nullable variant, text that fails to parse comes back as DateTime.MinValue,
        /// not null.
        /// </summary>
        private DateTime FromString(string datetime) { DateTime.TryParse(datetime, _culture, DateTimeStyles.None, out var dt); return dt; }
    }

    internal sealed class PropertyDecimal : PropertyBase {
        public PropertyDecimal(Session session, string group, string name, decimal defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.ToString(CultureInfo.CurrentCulture), settingtype) { }
        public new decimal Value { get { return FromString(base.Value); } set { base.Value = value.ToString(CultureInfo.CurrentCulture); IsDirty = true; } }
        /// <summary>
        /// A failed parse yields 0.
        /// </summary>
        private decimal FromString(string number) { decimal.TryParse(number, out var d); return d; }
    }

    internal sealed class PropertyEnum<T> : PropertyBase where T : struct {
        public PropertyEnum(Session session, string group, string name, T defaultvalue, SettingType settingtype) : base(session, group, name, defaultvalue.ToString(), settingtype) { }
        /// <summary>
        /// The enum is stored by member name. Enum.Parse throws on a null string or an unknown
        /// name.
        /// </summary>
        public new T Value { get { return (T)Enum.Parse(typeof(T), base.Value); } set { base.Value = value.ToString(); IsDirty = true; } }
    }

    internal class PropertyImage : PropertyBase {
        public PropertyImage(Session session, string group, string name, Image defaultvalue, SettingType settingtype) : base(session, group, name, ToText(defaultvalue), settingtype) { }
        public new Image Value { get { return (Image)new ImageConverter().ConvertFrom(Convert.FromBase64String(base.Value)); } set { base.Value = ToText(value); IsDirty = true; } }
        /// <summary>
        /// The image is turned into bytes by ImageConverter and then into Base64 text. The getter
        /// reverses both steps.
        /// </summary>
        private static string ToText(Image image) { return Convert.ToBase64String((byte[])new ImageConverter().ConvertTo(image, typeof(byte[]))); }
    }

    internal sealed class PropertyInteger : PropertyBase {
        public PropertyInteger(Session session, string group, string name, int defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.ToString(CultureInfo.InvariantCulture), settingtype) { }
        /// <summary>
        /// Invariant digits on write, but Convert.ToInt32 parses with the current culture and
        /// returns 0 for a null string.
        /// </summary>
        public new int Value { get { return Convert.ToInt32(base.Value); } set { base.Value = value.ToString(CultureInfo.InvariantCulture); IsDirty = true; } }
    }

    internal sealed class PropertyString : PropertyBase {
        public PropertyString(Session session, string group, string name, string defaultvalue, SettingType settingtype) : base(session, group, name, defaultvalue, settingtype) { }
        /// <summary>
        /// Unlike the other subclasses, nothing is converted, so a null string passes through as
        /// is.
        /// </summary>
        public new string Value { get { return base.Value; } set { base.Value = value; IsDirty = true; } }
    }

    public class PropertyTime : PropertyBase {
        public PropertyTime(Session session, string group, string name, TimeSpan defaultvalue, SettingType settingtype)
            : base(session, group, name, defaultvalue.ToString(), settingtype) { }
        public new TimeSpan Value { get { return FromString(base.Value); } set { base.Value = value.ToString(); IsDirty = true; } }
        /// <summary>
        /// TimeSpan.ToString writes the constant format, such as 01:30:00. A failed parse yields
        /// TimeSpan.Zero.
        /// </summary>
        private TimeSpan FromString(string time) { TimeSpan.TryParse(time, out var t); return t; }
    }

}
