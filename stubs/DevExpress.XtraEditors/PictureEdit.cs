// Stand-in for DevExpress.XtraEditors.PictureEdit (not served): a hosted PictureBox showing EditValue (an Image or its
// bytes), the item's NullText when empty, and its context buttons along the bottom raising ContextButtonClick.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };

        public PictureEdit()
        {
            SetInner(box);
            Controls.Add(buttons);
            buttons.BringToFront();
            box.Paint += (s, e) =>
            {
                if (box.Image == null && !string.IsNullOrEmpty(Properties.NullText))
                    TextRenderer.DrawText(e.Graphics, Properties.NullText, Font, box.ClientRectangle, SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            };
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public event ContextItemClickEventHandler ContextButtonClick;

        public Image Image
        {
            get => box.Image;
            set => EditValue = value;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: box.SizeMode = PictureBoxSizeMode.Normal; break;
                // Here StretchHorizontal and StretchVertical stretch both axes, as Stretch does;
                // in DevExpress they stretch only along the named axis.
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Squeeze: box.SizeMode = box.Image != null && box.Image.Width <= box.Width && box.Image.Height <= box.Height ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom; break;
                default: box.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            box.BackColor = Properties.Appearance.BackColor.IsEmpty ? SystemColors.Window : Properties.Appearance.BackColor;
            buttons.Controls.Clear();
            foreach (var cb in Properties.ContextButtons)
            {
                if (cb.Visibility == ContextItemVisibility.Hidden) continue;
                // Context buttons become plain buttons in a strip along the bottom, whatever their
                // alignment; DevExpress draws them over the image at their set alignment.
                var b = new Button { Image = cb.ImageOptions.Image, Text = cb.ImageOptions.Image == null ? cb.Name : "", AutoSize = true, Tag = cb };
                b.Click += (s, e) => ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs((ContextButton)((Control)s).Tag));
                buttons.Controls.Add(b);
            }
            buttons.Visible = buttons.Controls.Count > 0;
        }

        protected override void UpdateInner()
        {
            var value = EditValue;
            if (value is byte[] bytes && bytes.Length > 0)
                try { box.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; }
            else box.Image = value as Image;
            box.Invalidate();
        }
    }
}
