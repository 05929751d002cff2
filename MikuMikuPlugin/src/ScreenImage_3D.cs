/*
 * Represents a bitmap placed in 3D space with a position, a rotation, a visibility flag and a
 * world-space size derived from the image. Assigning Image records its pixel dimensions in
 * ImageSize and sets Size to one tenth of them, which raises SizeChanged, and then raises
 * ImageChanged; after Dispose, assignments are ignored. Both events are stored in private delegate
 * fields and subscribed through lock-free accessors.
 */
using System;
using DxMath;
using System.Drawing;
using System.IO;

namespace MikuMikuPlugin
{
    /// <summary>
    /// 画面上に2D画像を表示することができます。
    /// </summary>
    public class ScreenImage_3D : ScreenObject
    {
        #region eventコード
        
        public event EventHandler ImageChanged
        {
            add
            {
                // Compare-and-swap loop: combine the new handler into the last-read list and
                // publish it only if imageChanged still holds that list, otherwise retry, so
                // concurrent subscriptions are not lost.
                EventHandler snapshot;
                EventHandler current = imageChanged;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref imageChanged, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                // Same retry loop with Delegate.Remove; a handler that is not present leaves the
                // list unchanged.
                EventHandler snapshot;
                EventHandler current = imageChanged;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref imageChanged, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }

        public event EventHandler SizeChanged
        {
            add
            {
                // Same loop as ImageChanged but on sizeChanged; the two handler lists are
                // independent of each other.
                EventHandler snapshot;
                EventHandler current = sizeChanged;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref sizeChanged, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                EventHandler snapshot;
                EventHandler current = sizeChanged;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref sizeChanged, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }
        #endregion

        /// <summary>
        /// Backing lists for the two events; each is null until the first subscriber arrives and
        /// again after the last one is removed.
        /// </summary>
        private EventHandler imageChanged;
        private EventHandler sizeChanged;

        public Vector3 Position
        {
            get;
            set;
        }

        public Quaternion Rotation
        {
            get;
            set;
        }

        private Vector2 size;
        public Vector2 Size
        {
            get
            {
                return size;
            }
            // Every assignment raises SizeChanged, even when the value is unchanged, and this
            // setter does not check Disposed.
            set
            {
                size = value;
                OnSizeChanged();
            }
        }

        /// <summary>
        /// Pixel dimensions of the last non-null image; this keeps its default until an image is
        /// assigned.
        /// </summary>
        public Size ImageSize
        {
            get;
            set;
        }

        public bool Visible
        {
            get;
            set;
        }

        private System.Drawing.Bitmap image = null;
        public System.Drawing.Bitmap Image
        {
            get 
            { 
                return image; 
            }
            set 
            {
                if (!Disposed)
                {
                    image = value;
                    
                    // A null image leaves ImageSize and Size at their previous values, so clearing
                    // the image does not shrink the object.
                    if(image != null)
                    {
                        ImageSize = new Size(image.Width, image.Height);
                        // Example: a 640x480 bitmap gives ImageSize 640x480 and Size (64, 48); the
                        // division is done in float, so 35 pixels becomes 3.5. The Size setter
                        // raises SizeChanged here, before ImageChanged below.
                        Size = new Vector2((float)image.Width / 10, (float)image.Height / 10);
                    }

                    OnImageChanged(); 
                } 
            }
        }

        public bool Disposed
        {
            get;
            private set;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        public ScreenImage_3D()
        {
            Position = Vector3.Zero;
            Rotation = Quaternion.Identity;
            Visible = true;
            // With no image, Size keeps its zero default and no size is computed.
            Image = null;
            Disposed = false;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="position">左上の座標</param>
        /// <param name="image">画像ファイル</param>
        public ScreenImage_3D(Vector3 position, System.Drawing.Bitmap image)
        {
            Position = position;
            Rotation = Quaternion.Identity;
            Visible = true;
            Image = image;
            Disposed = false;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="position">左上の座標</param>
        /// <param name="imagestream">画像ファイル</param>
        public ScreenImage_3D(Vector3 position, System.IO.Stream imagestream)
        {
            Position = position;
            Rotation = Quaternion.Identity;
            Visible = true;
            // The bitmap created from the stream is owned by this object and released by Dispose.
            Image = new Bitmap(imagestream);
            Disposed = false;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="position">左上の座標</param>
        /// <param name="filename">画像ファイルへのパス</param>
        public ScreenImage_3D(Vector3 position, string filename)
        {
            Position = position;
            Rotation = Quaternion.Identity;
            Visible = true;
            Image = new Bitmap(filename);
            Disposed = false;
        }

        /// <summary>
        /// Raises ImageChanged with this object as sender when anyone has subscribed; it is
        /// protected, so only this class or a subclass can fire it.
        /// </summary>
        protected void OnImageChanged()
        {
            if (imageChanged != null) imageChanged(this, new EventArgs());
        }

        protected void OnSizeChanged()
        {
            if (sizeChanged != null) sizeChanged(this, new EventArgs());
        }

        /// <summary>
        /// リソースを開放します。
        /// </summary>
        public override void Dispose()
        {
            // Disposed becomes true only when an image was held; after that the Image setter
            // refuses new bitmaps.
            if(Image != null)
            {
                Image.Dispose();
                Disposed = true;
            }
        }
    }
}
