// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem and RepositoryItemCollection (not served): the settings
// and events an editor shares (in a form, or in the cells of a grid). The editors raise the item's events with themselves
// as sender; GetDisplayText turns a value into the text a grid cell shows; CreateEditor makes an editor on this item.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, enabled = true;
        string nullText = "";

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnPropertiesChanged(); } }
        public virtual string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public ExportMode ExportMode { get; set; }

        /// <summary>The editor that uses this item last (null for an item only a grid holds).</summary>
        [Browsable(false)]
        public BaseEdit OwnerEdit { get; internal set; }

        /// <summary>Raised when a setting an editor shows changes (data source, items, read-only…).</summary>
        public event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        protected internal virtual void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        protected internal virtual void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        protected internal virtual void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        protected internal virtual void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        protected internal virtual void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        protected internal virtual void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        protected internal virtual void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        protected internal virtual void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);

        protected bool HasParseHandlers => ParseEditValue != null;

        /// <summary>Turns typed text into the edit value (ParseEditValue handlers may convert it).</summary>
        public virtual object ParseText(object sender, object text)
        {
            var e = new ConvertEditValueEventArgs(text);
            ParseEditValue?.Invoke(sender, e);
            return e.Value;
        }

        /// <summary>The text shown for a value: FormatEditValue, then the display format, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public string GetDisplayText(FormatInfo format, object editValue)
        {
            var conv = new ConvertEditValueEventArgs(editValue);
            FormatEditValue?.Invoke(OwnerEdit ?? (object)this, conv);
            string text = FormatValue(format, conv.Value);
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(editValue, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        /// <summary>The plain text of a value (the item's own lookup/list text where it has one).</summary>
        protected virtual string FormatValue(FormatInfo format, object value) =>
            value == null || value is DBNull ? NullText : format.GetDisplayText(value);

        /// <summary>Makes an editor that uses this item (for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = NewEditor();
            edit.SetProperties(this);
            return edit;
        }

        protected virtual BaseEdit NewEditor() => new TextEdit();

        public virtual void Assign(RepositoryItem item)
        {
            Name = item.Name; Tag = item.Tag; readOnly = item.readOnly; enabled = item.enabled; nullText = item.nullText;
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() => OnPropertiesChanged();
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() => OnPropertiesChanged();
    }

    public enum ExportMode { Default, Value, DisplayText }

    /// <summary>The repository items a grid or a persistent repository holds.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }

        /// <summary>Adds a new item for an editor name ("CheckEdit" gives a RepositoryItemCheckEdit); null for an unknown name.</summary>
        public RepositoryItem Add(string editorName)
        {
            var typeName = typeof(RepositoryItem).FullName + editorName;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var type = assembly.GetType(typeName);
                if (type == null) continue;
                var item = (RepositoryItem)Activator.CreateInstance(type);
                Add(item);
                return item;
            }
            return null;
        }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }
}
