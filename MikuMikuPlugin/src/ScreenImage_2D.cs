/*
 * Represents a bitmap drawn on screen at a pixel position, with a transform matrix, a visibility
 * flag and a change notification. The image's size and the position together give Bounds, which
 * Contains uses for hit testing; Transform plays no part in that test. Assigning Image raises
 * ChangeImage unless the object has been disposed, after which assignments are ignored. Dispose
 * releases the held bitmap and marks the object disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DxMath;
using System.Drawing;
using System.IO;

namespace MikuMikuPlugin
{
    public class ScreenImage_2D : ScreenObject
    {
        #region eventコード
        private EventHandler changeImage;

        public event EventHandler ChangeImage
        {
            add
            {
                // Lock-free subscribe: combine the handler into the snapshot last read and store
                // it only if the field still holds that snapshot; if another thread changed it
                // meanwhile, retry with the newer list so no subscription is lost.
                EventHandler snapshot;
                EventHandler current = changeImage;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler)System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref changeImage, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }

            remove
            {
                // Same compare-and-swap retry as add, but using Delegate.Remove; removing a
                // handler that was never added leaves the list as it was.
                EventHandler snapshot;
                EventHandler current = changeImage;
                do
                {
                    snapshot = current;
                    EventHandler updated = (EventHandler)System.Delegate.Remove(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref changeImage, updated, snapshot);
                }
                while ((object)current != (object)snapshot);
            }
        }
        #endregion

        private System.Drawing.Point position = new System.Drawing.Point();
        /// <summary>
        /// 描画する画像の左上座標を取得または設定します。
        /// </summary>
        public System.Drawing.Point Position
        {
            get { return position; }
            set { position = value; }
        }
        
        private Matrix transform;
        /// <summary>
        /// スクリーン上に描画される座標を取得または設定します。
        /// </summary>
        public Matrix Transform
        {
            get { return transform; }
            set { transform = value; }
        }

        public System.Drawing.Size Size
        {
            get
            {
                // Reports 0x0 when no image is held, so Bounds becomes an empty rectangle at
                // Position.
                return ((Image == null) ? new System.Drawing.Size(0, 0) : Image.Size);
            }
        }

        private bool visible = false;
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        private System.Drawing.Bitmap image = null;
        public System.Drawing.Bitmap Image
        {
            get { return image; }
            set 
            {
                // After disposal the assignment is dropped and no event is raised; otherwise the
                // event fires even when the new value is null or the same bitmap.
                if (!Disposed)
                {
                    image = value; 
                    OnChangeImage(); 
                } 
            }
        }

        /// <summary>
        /// 実際に内部にある画像の座標を取得します。
        /// </summary>
        public System.Drawing.Rectangle Bounds
        {
            get
            {
                // Example: Position (10,20) with a 100x50 image gives a rectangle spanning x 10 to
                // 110 and y 20 to 70.
                return new Rectangle(Position, Size);
            }
        }

        /// <summary>
        /// 座標がこの画像の中に位置するかを調べます。
        /// </summary>
        public virtual bool Contains(System.Drawing.Point point)
        {
            // Rectangle.Contains includes the left and top edges but not the right and bottom
            // ones, so with the bounds above (10,20) is inside and (110,30) is not.
            return Bounds.Contains(point);
        }

        private bool disposed = false;
        public bool Disposed
        {
            get { return disposed; }
            private set { disposed = value; }
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        public ScreenImage_2D()
        {
            Position = new Point(0, 0);
            Transform = Matrix.Identity;
            Visible = true;
            Image = null;
            Disposed = false;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="position">左上の座標</param>
        /// <param name="image">画像ファイル</param>
        public ScreenImage_2D(System.Drawing.Point position, System.Drawing.Bitmap image)
        {
            Position = position;
            Transform = Matrix.Identity;
            Visible = true;
            Image = image;
            Disposed = false;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="position">左上の座標</param>
        /// <param name="imagestream">画像ファイル</param>
        public ScreenImage_2D(System.Drawing.Point position, System.IO.Stream imagestream)
        {
            Position = position;
            Transform = Matrix.Identity;
            Visible = true;
            // The bitmap is built here from the stream and then held by this object, which
            // disposes it in Dispose.
            Image = new Bitmap(imagestream);
            Disposed = false;
        }

        /// <summary>
        /// ScreenImageクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="position">左上の座標</param>
        /// <param name="filename">画像ファイルへのパス</param>
        public ScreenImage_2D(System.Drawing.Point position, string filename)
        {
            Position = position;
            Transform = Matrix.Identity;
            Visible = true;
            Image = new Bitmap(filename);
            Disposed = false;
        }

        public void OnChangeImage()
        {
            // Raises ChangeImage with this object as sender and does nothing when there are no
            // subscribers.
            if (changeImage != null) changeImage(this, new EventArgs());
        }

        /// <summary>
        /// リソースを開放します。
        /// </summary>
        public override void Dispose()
        {
            // Disposed only turns true when an image was held; with no image, the object stays
            // usable and later assignments still take effect.
            if (Image != null)
            {
                Image.Dispose();
                Disposed = true;
            }
        }
    }
}
