// Stand-in for DevExpress.XtraEditors.Controls.ImageSlider (not served): a PictureBox stepping through its Images,
// raising CurrentImageIndexChanged; clicking its left/right half slides back/forth.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageSliderCurrentImageIndexChangedEventArgs : EventArgs
    {
        public ImageSliderCurrentImageIndexChangedEventArgs(int currentIndex) { CurrentIndex = currentIndex; }
        public int CurrentIndex { get; }
    }
    public delegate void ImageSliderCurrentImageIndexChangedEventHandler(object sender, ImageSliderCurrentImageIndexChangedEventArgs e);

    public class ImageSlider : PictureBox, ISupportInitialize
    {
        int current = -1;

        public ImageSlider()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            MouseClick += (s, e) => { if (e.X < Width / 2) SlidePrev(); else SlideNext(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<Image> Images { get; } = new List<Image>();
        public ImageLayoutMode LayoutMode { get; set; }
        public int CurrentImageIndex => current;

        public event ImageSliderCurrentImageIndexChangedEventHandler CurrentImageIndexChanged;

        public void SetCurrentImageIndex(int index)
        {
            if (Images.Count == 0) { current = -1; Image = null; return; }
            current = Math.Max(0, Math.Min(index, Images.Count - 1));
            Image = Images[current];
            // Every LayoutMode except MiddleCenter falls back to Zoom here, unlike DevExpress,
            // which lays out each mode in its own way.
            SizeMode = LayoutMode == ImageLayoutMode.MiddleCenter && Image != null && Image.Width <= Width && Image.Height <= Height ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Zoom;
            CurrentImageIndexChanged?.Invoke(this, new ImageSliderCurrentImageIndexChangedEventArgs(current));
        }

        /// <summary>
        /// Switches images with no slide animation, unlike DevExpress.
        /// </summary>
        public void SlideNext() { if (current < Images.Count - 1) SetCurrentImageIndex(current + 1); }
        public void SlidePrev() { if (current > 0) SetCurrentImageIndex(current - 1); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
