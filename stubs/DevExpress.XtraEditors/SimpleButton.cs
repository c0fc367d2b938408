// Stand-in for DevExpress.XtraEditors.SimpleButton (not served): a WinForms Button whose ImageOptions (an image, or an
// index into an ImageCollection/ImageList) set the button's image.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }
        public BorderStyles ButtonStyle { get; set; }

        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public new int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public new object ImageList { get => ImageOptions.ImageList; set => ImageOptions.ImageList = value; }

        internal void ShowImage()
        {
            var o = ImageOptions;
            base.Image = o.Image ?? (o.ImageIndex < 0 ? null : o.ImageList is ImageCollection ic ? ic.Images[o.ImageIndex]
                : o.ImageList is ImageList il && o.ImageIndex < il.Images.Count ? il.Images[o.ImageIndex] : null);
            // Only MiddleLeft and MiddleRight are kept; every other location centres the image,
            // while DevExpress places it there, such as TopCenter above the text.
            ImageAlign = o.Location == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : o.Location == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            TextImageRelation = base.Image == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        Image image;
        int imageIndex = -1;
        object imageList;
        ImageLocation location;

        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }

        public Image Image { get => image; set { image = value; owner.ShowImage(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; owner.ShowImage(); } }
        public object ImageList { get => imageList; set { imageList = value; owner.ShowImage(); } }
        public ImageLocation Location { get => location; set { location = value; owner.ShowImage(); } }
    }
}
