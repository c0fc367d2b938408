// Stand-in for DevExpress.Utils.ImageCollection / ImageCollectionStreamer (not served): a component holding a list of images
// with key names; a missing index gives null so a screen whose images were not shipped still shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        /// <summary>The serialized images of a designer resource; loads them when given.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(Images);
            set { if (value != null) foreach (var image in value.Images) Images.Add(image); }
        }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            Images.Insert(index, image, name);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionImages : List<Image>
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public new int Add(Image image) { base.Add(image); return Count - 1; }

        public void Insert(int index, Image image, string key)
        {
            base.Insert(Math.Min(Math.Max(index, 0), Count), image);
            keys[index] = key;
        }

        public void SetKeyName(int index, string name) => keys[index] = name;

        public new Image this[int index] => index >= 0 && index < Count ? base[index] : null;

        public Image this[string key]
        {
            get { foreach (var kv in keys) if (kv.Value == key) return this[kv.Key]; return null; }
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images); }
        public List<Image> Images { get; }
    }
}
