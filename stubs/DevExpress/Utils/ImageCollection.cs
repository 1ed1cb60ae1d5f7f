// Stand-in for DevExpress (DevExpress.Utils.ImageCollection): a keyed list of images.
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>Serialized image strip from a resource file; the program's resources are missing, so it carries none.</summary>
    public class ImageCollectionStreamer
    {
    }

    public class Images : CollectionBase
    {
        private readonly ArrayList keys = new ArrayList();

        /// <summary>Size of the blank placeholders.</summary>
        internal Size BlankSize = new Size(16, 16);

        public Image this[int index] { get { return (Image)List[index]; } }

        public Image this[string key] { get { int i = keys.IndexOf(key); return i < 0 ? null : (Image)List[i]; } }

        public int Add(Image image) { keys.Add(null); return List.Add(image); }

        public int Add(Image image, string key) { keys.Add(key); return List.Add(image); }

        public void SetKeyName(int index, string key)
        {
            // Designer code names slots of the (missing) streamed strip: keep the slots as blank images.
            while (Count <= index) Add(new Bitmap(BlankSize.Width, BlankSize.Height));
            keys[index] = key;
        }

        protected override void OnClearComplete() { keys.Clear(); }

        protected override void OnRemoveComplete(int index, object value) { keys.RemoveAt(index); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly Images images = new Images();
        private Size imageSize = new Size(16, 16);

        public ImageCollection() { }

        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }

        public Size ImageSize { get { return imageSize; } set { imageSize = value; images.BlankSize = value; } }
        public Color TransparentColor { get; set; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get { return images; } }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
