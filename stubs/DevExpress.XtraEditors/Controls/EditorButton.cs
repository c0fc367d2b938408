// Stand-in for DevExpress.XtraEditors.Controls.EditorButton, EditorButtonImageOptions and EditorButtonCollection
// (not served): a button of a button edit; the collection tells its owner when it changes.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        /// <summary>
        /// Location is only stored here. DevExpress uses it to place the image relative to the
        /// button's caption.
        /// </summary>
        public ImageLocation Location { get; set; }
    }

    public class EditorButton
    {
        bool enabled = true, visible = true;
        string caption = "";
        ButtonPredefines kind;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions)
        {
            this.kind = kind; this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions();
        }

        internal event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public ButtonPredefines Kind { get => kind; set { kind = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; OnChanged(); } }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }
        internal bool IsDefault { get; set; }

        /// <summary>The text the stand-in shows on the button.</summary>
        public string DisplayText
        {
            get
            {
                if (caption.Length > 0) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Delete: case ButtonPredefines.Clear: case ButtonPredefines.Close: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.Right: return "›";
                    case ButtonPredefines.Left: return "‹";
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                    case ButtonPredefines.Glyph: return Image == null ? "…" : "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        /// <summary>Adds buttons; a default button the owner put in first gives way to the designer's own set.</summary>
        public void AddRange(EditorButton[] buttons)
        {
            if (Count == 1 && this[0].IsDefault) RemoveAt(0);
            foreach (var b in buttons) Add(b);
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); item.Changed += Item_Changed; Changed(); }
        protected override void RemoveItem(int index) { this[index].Changed -= Item_Changed; base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { foreach (var b in this) b.Changed -= Item_Changed; base.ClearItems(); Changed(); }
        void Item_Changed(object sender, EventArgs e) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        void Changed()
        {
            for (int i = 0; i < Count; i++) this[i].Index = i;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
