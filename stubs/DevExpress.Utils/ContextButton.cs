// Stand-in for DevExpress.Utils.ContextButton and its click event (not served): a button shown over a control
// (a picture), placed by AlignmentOptions.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ContextButton
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public ContextItemAlignmentOptions AlignmentOptions { get; } = new ContextItemAlignmentOptions();
        public ContextItemImageOptions ImageOptions { get; } = new ContextItemImageOptions();
    }

    public class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }
        public ContextItemPosition Position { get; set; }
    }

    public class ContextItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextButton item) { Item = item; }
        public ContextButton Item { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}
