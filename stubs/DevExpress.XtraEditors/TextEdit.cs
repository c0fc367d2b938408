// Stand-in for DevExpress.XtraEditors.TextEdit, MemoEdit and HyperLinkEdit (not served): a hosted TextBox; typing sets
// EditValue (through the item's ParseEditValue and mask), EditValue shows as the item's display text.
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            TextBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            TextBox.TextChanged += (s, e) => { typed |= !Updating; if (!Updating && !Properties.ParsesOnCommit) SetEditValueFromUser(Properties.ParseText(this, TextBox.Text)); };
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitText(); };
            TextBox.Validating += (s, e) => CommitText();
            TextBox.Leave += (s, e) => UpdateInnerValue();
            SetInner(TextBox);
        }

        protected TextBox TextBox { get; }
        bool typed;

        /// <summary>Makes the typed text the value (a box not typed in keeps its value); text the parser refuses leaves the value as it was.</summary>
        protected void CommitText()
        {
            if (!Properties.ParsesOnCommit || !typed) return;
            typed = false;
            try { SetEditValueFromUser(Properties.ParseText(this, TextBox.Text)); }
            catch (FormatException) { }
            catch (ArgumentException) { }
            catch (InvalidCastException) { }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void OnPropertiesChanged()
        {
            TextBox.ReadOnly = Properties.ReadOnly;
            TextBox.PasswordChar = Properties.PasswordChar;
            TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            TextBox.CharacterCasing = Properties.CharacterCasing;
            base.OnPropertiesChanged();
        }

        /// <summary>While the user types, the box keeps the typed text; otherwise it shows the display text.</summary>
        protected override void UpdateInner()
        {
            TextBox.Text = TextBox.Focused ? Properties.GetDisplayText(Properties.EditFormat, EditValue) : Properties.GetDisplayText(EditValue);
        }

        public override string Text { get => TextBox.Text; set => EditValue = value; }

        public override void SelectAll() => TextBox.SelectAll();
        public int SelectionStart { get => TextBox.SelectionStart; set => TextBox.SelectionStart = value; }
        public int SelectionLength { get => TextBox.SelectionLength; set => TextBox.SelectionLength = value; }
        public string SelectedText { get => TextBox.SelectedText; set => TextBox.SelectedText = value; }
        public void DeselectAll() => TextBox.DeselectAll();
        public void ScrollToCaret() => TextBox.ScrollToCaret();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AutoSize = false;
            TextBox.Dock = DockStyle.None;
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
            Size = new System.Drawing.Size(100, 96);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        /// <summary>Sizes the box itself: Mono's fill docking keeps a text box at one line's height.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            TextBox?.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
        }

        protected override void OnPropertiesChanged()
        {
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
            base.OnPropertiesChanged();
        }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            TextBox.ForeColor = System.Drawing.Color.Blue;
            TextBox.Font = new System.Drawing.Font(TextBox.Font, System.Drawing.FontStyle.Underline);
            TextBox.DoubleClick += (s, e) => ShowBrowser();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        /// <summary>Raises OpenLink and, unless handled, opens the link with the system's handler.</summary>
        public void ShowBrowser()
        {
            var e = new OpenLinkEventArgs(EditValue);
            Properties.RaiseOpenLink(this, e);
            if (!e.Handled && e.EditValue != null)
                try { Process.Start(e.EditValue.ToString()); } catch (Exception) { }
        }
    }
}
