/*
 * Unit tests pin down the plugin's public value types and screen objects by constructing them and
 * asserting on their observable state. They cover keyframe defaults and cloning, caption defaults,
 * and image sizing, events and disposal. They also cover mouse event dispatch on screen objects.
 * No test shares state with another: each builds fresh objects, and the file-based test removes
 * its temporary file itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DxMath;
using MikuMikuPlugin;
using Xunit;

public class KeyframeTests
{
    /// <summary>
    /// Expected default curve control points; every interpolation pair on a new keyframe is
    /// asserted to start at Start and end at End.
    /// </summary>
    static readonly InterpolatePoint Start = new InterpolatePoint(20, 20);
    static readonly InterpolatePoint End = new InterpolatePoint(107, 107);

    [Fact]
    public void NewKeyframesHoldTheDefaults()
    {
        MotionFrameData motion = new MotionFrameData();
        Assert.Equal(Vector3.Zero, motion.Position);
        Assert.Equal(Quaternion.Identity, motion.Quaternion);
        // Arrays compare element by element, so one assertion checks all eight motion curve points
        // in a fixed axis order.
        Assert.Equal(new[] { Start, End, Start, End, Start, End, Start, End },
            new[] { motion.InterpolXA, motion.InterpolXB, motion.InterpolYA, motion.InterpolYB, motion.InterpolZA, motion.InterpolZB, motion.InterpolRA, motion.InterpolRB });

        // Frame number and weight come from the constructor, while the curve pair still falls back
        // to the defaults.
        MorphFrameData morph = new MorphFrameData(5, 0.25f);
        Assert.Equal(5, morph.FrameNumber);
        Assert.Equal(0.25f, morph.Weight);
        Assert.Equal(new[] { Start, End }, new[] { morph.InterpolA, morph.InterpolB });

        CameraFrameData camera = new CameraFrameData();
        Assert.Equal(0f, camera.Radius);
        Assert.Equal(0f, camera.Fov);
        Assert.Equal(new[] { Start, End, Start, End, Start, End, Start, End },
            new[] { camera.InterpolMoveA, camera.InterpolMoveB, camera.InterpolRoteA, camera.InterpolRoteB, camera.InterpolDistA, camera.InterpolDistB, camera.InterpolFovA, camera.InterpolFovB });

        LightFrameData light = new LightFrameData();
        Assert.Equal(new Vector3(1, 1, 1), light.Color);
        Assert.Equal(new[] { Start, End, Start, End }, new[] { light.InterpolPosA, light.InterpolPosB, light.InterpolColorA, light.InterpolColorB });

        SceneFrameData scene = new SceneFrameData();
        // A new scene keyframe's gravity points down the negative Y axis with magnitude 9.8, and
        // both self-shadow values start at 1.
        Assert.Equal(new Vector3(0, -1, 0), scene.GravityDirection);
        Assert.Equal(9.8f, scene.Gravity);
        Assert.Equal(1f, scene.SelfShadowDistance);
        Assert.Equal(1f, scene.SelfShadowDeep);
        Assert.False(scene.Selected);
    }

    [Fact]
    public void CloneCopiesEveryValueCurveAndSelected()
    {
        InterpolatePoint curve = new InterpolatePoint(1, 127);
        // Each frame sets only some curve points to a non-default value, so the clone check can
        // tell copied curves apart from freshly defaulted ones.
        FrameData[] frames =
        {
            new MotionFrameData(3, new Vector3(1, 2, 3), new Quaternion(0, 1, 0, 0)) { InterpolXA = curve, InterpolYB = curve, InterpolZA = curve, InterpolRB = curve },
            new MorphFrameData(4, 0.5f) { InterpolA = curve, InterpolB = curve },
            new CameraFrameData(5, new Vector3(0, 10, 0), new Vector3(0.5f, 0, 0), -45, 30) { InterpolMoveB = curve, InterpolRoteA = curve, InterpolDistB = curve, InterpolFovA = curve },
            new LightFrameData(6, new Vector3(-1, -1, 1), new Vector3(0.5f, 0.5f, 0.5f)) { InterpolPosB = curve, InterpolColorA = curve },
            new ModelPropertyFrameData(7, true, true, false, true, true, 2f, new Vector4(1, 0, 0, 1)),
            new SceneFrameData(8, 2f, 0.5f, new Vector3(1, 0, 0), 4.9f),
        };
        foreach (FrameData frame in frames)
        {
            // Selected is set before cloning so the reflection check below also proves Selected
            // carries over to the copy.
            frame.Selected = true;
            FrameData clone = frame.Clone();
            Assert.NotSame(frame, clone);
            // IsType demands the exact runtime type, so a clone that came back as a base FrameData
            // would fail here.
            Assert.IsType(frame.GetType(), clone);
            // Every public property is read through reflection and compared by value, so a
            // property added later is checked without changing this test.
            foreach (PropertyInfo property in frame.GetType().GetProperties())
                Assert.Equal(property.GetValue(frame, null), property.GetValue(clone, null));
        }
    }
}

public class CaptionTests
{
    [Fact]
    public void DefaultsFollowTheTextAndTheResourceFont()
    {
        Caption caption = new Caption("0123456789");
        Assert.Equal(0, caption.Index);
        Assert.Equal(0.0, caption.StartFrame);
        // The expected duration grows with text length: ten characters give (10 × 0.9 + 1.5) × 30
        // = 315 frames, compared to three decimal places.
        Assert.Equal((10 * 0.9f + 1.5f) * 30f, caption.DurationFrame, 3);
        // The default font name is read straight from the assembly's resources, so the test
        // follows whatever font the resource names.
        string font = new ResourceManager("MikuMikuPlugin.Properties.Resources", typeof(Caption).Assembly).GetString("DefaultCaptionFont");
        Assert.False(string.IsNullOrEmpty(font));
        Assert.Equal(new FontFamily(font).Name, caption.FontFamily.Name);
        Assert.Equal(20f, caption.FontSize);
        Assert.Equal(1.0f, caption.Alpha);
        Assert.Equal(Color.Black, caption.TextColor);
        Assert.Equal(Color.White, caption.TextBorderColor);
        Assert.Equal(HorizontalAlignment.Center, caption.HorizontalAlignment);
        Assert.Equal(new Vector3(0, 0, 0), caption.Location);

        ICaption shown = new Caption("");
        // An empty string still gets the fixed part of the formula: 1.5 × 30 = 45 frames.
        Assert.Equal(1.5f * 30f, shown.DurationFrame, 3);
    }
}

public class ScreenImageTests
{
    static Bitmap Picture(int width, int height)
    {
        return new Bitmap(width, height, PixelFormat.Format32bppArgb);
    }

    [Fact]
    public void Image2DFromBitmapStreamOrFileHasItsSizeAndBounds()
    {
        // A real PNG on disk is needed for the file-path and stream constructors; the finally
        // block deletes it even when an assertion fails.
        string file = Path.GetTempFileName();
        try
        {
            using (Bitmap picture = Picture(40, 20))
                picture.Save(file, ImageFormat.Png);
            // The stream stays open until every image built from it has been checked and disposed.
            using (FileStream stream = File.OpenRead(file))
            {
                ScreenImage_2D[] images =
                {
                    new ScreenImage_2D(new Point(10, 5), Picture(40, 20)),
                    new ScreenImage_2D(new Point(10, 5), stream),
                    new ScreenImage_2D(new Point(10, 5), file),
                };
                foreach (ScreenImage_2D image in images)
                {
                    Assert.True(image.Visible);
                    Assert.Equal(Matrix.Identity, image.Transform);
                    Assert.Equal(new Size(40, 20), image.Size);
                    // Bounds combine the location with the pixel size: (10, 5) plus 40 × 20 gives
                    // the rectangle 10, 5, 40, 20.
                    Assert.Equal(new Rectangle(10, 5, 40, 20), image.Bounds);
                    image.Dispose();
                }
            }
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void Image2DContainsOnlyPointsInsideItsBounds()
    {
        ScreenImage_2D image = new ScreenImage_2D(new Point(10, 5), Picture(40, 20));
        Assert.True(image.Contains(new Point(10, 5)));
        // Bounds include the left and top edges and exclude the right and bottom ones: x from 10
        // to 49 and y from 5 to 24 are inside, x 50 is not.
        Assert.True(image.Contains(new Point(49, 24)));
        Assert.False(image.Contains(new Point(50, 24)));
        Assert.False(image.Contains(new Point(9, 5)));
        // An image built with no picture contains no point, not even the origin.
        Assert.False(new ScreenImage_2D().Contains(new Point(0, 0)));
    }

    [Fact]
    public void Image2DRaisesChangeImageUntilDisposed()
    {
        ScreenImage_2D image = new ScreenImage_2D();
        int changes = 0;
        image.ChangeImage += (sender, e) => changes++;
        // Disposing before any image is assigned leaves Disposed false, so the object can still
        // take images.
        image.Dispose();
        Assert.False(image.Disposed);

        Bitmap picture = Picture(8, 8);
        image.Image = picture;
        // Assigning the same bitmap a second time still raises ChangeImage, so the count reaches
        // 2.
        image.Image = picture;
        Assert.Equal(2, changes);
        Assert.Equal(new Size(8, 8), image.Size);

        image.Dispose();
        Assert.True(image.Disposed);
        // Dispose also disposed the bitmap the object held; System.Drawing throws
        // ArgumentException when a disposed bitmap's Width is read.
        Assert.Throws<ArgumentException>(() => picture.Width);
        // After disposal, assignments are ignored: the old bitmap stays in place and no further
        // change event fires.
        image.Image = Picture(4, 4);
        Assert.Same(picture, image.Image);
        Assert.Equal(2, changes);
    }

    [Fact]
    public void Image3DSizeIsTenthOfPixelsAndChangesBeforeImage()
    {
        ScreenImage_3D image = new ScreenImage_3D();
        Assert.Equal(Vector3.Zero, image.Position);
        Assert.Equal(Quaternion.Identity, image.Rotation);
        List<string> events = new List<string>();
        // The handler records Size at the moment the event fires, which shows Size is already
        // updated when SizeChanged is raised.
        image.SizeChanged += (sender, e) => events.Add("size " + image.Size.X);
        image.ImageChanged += (sender, e) => events.Add("image");

        image.Image = Picture(256, 128);
        Assert.Equal(new Size(256, 128), image.ImageSize);
        // World size is one tenth of the pixel size: 256 × 128 pixels become 25.6 × 12.8.
        Assert.Equal(new Vector2(25.6f, 12.8f), image.Size);
        Assert.Equal(new[] { "size 25.6", "image" }, events);

        events.Clear();
        // Clearing the image raises only ImageChanged, and ImageSize keeps the last non-null
        // image's size.
        image.Image = null;
        Assert.Equal(new[] { "image" }, events);
        Assert.Equal(new Size(256, 128), image.ImageSize);
    }

    [Fact]
    public void Image3DIgnoresImagesAfterDispose()
    {
        ScreenImage_3D image = new ScreenImage_3D(new Vector3(1, 2, 3), Picture(10, 10));
        int changes = 0;
        image.ImageChanged += (sender, e) => changes++;
        image.SizeChanged += (sender, e) => changes++;
        // Unlike the 2D case, an object built with a picture reports Disposed at once, and later
        // assignments change neither size nor events.
        image.Dispose();
        Assert.True(image.Disposed);
        image.Image = Picture(20, 20);
        Assert.Equal(0, changes);
        Assert.Equal(new Size(10, 10), image.ImageSize);
    }

    [Fact]
    public void MouseEventsReachHandlersUntilRemoved()
    {
        ScreenObject screenObject = new ScreenImage_2D();
        List<string> seen = new List<string>();
        MouseEventHandler down = (sender, e) => { Assert.Same(screenObject, sender); seen.Add("down " + e.X); };
        MouseEventHandler up = (sender, e) => seen.Add("up");
        MouseEventHandler enter = (sender, e) => seen.Add("enter");
        MouseEventHandler leave = (sender, e) => seen.Add("leave");
        MouseEventHandler move = (sender, e) => seen.Add("move");
        screenObject.MouseDown += down;
        screenObject.MouseUp += up;
        screenObject.MouseEnter += enter;
        screenObject.MouseLeave += leave;
        // The same handler is added twice, so each move is recorded twice until one copy is
        // removed.
        screenObject.MouseMove += move;
        screenObject.MouseMove += move;
        MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 7, 8, 0);

        // The On methods are called directly to raise each event; the handler in down also checks
        // that the sender is the screen object itself.
        screenObject.OnMouseEnter(args);
        screenObject.OnMouseMove(args);
        screenObject.OnMouseDown(args);
        screenObject.OnMouseUp(args);
        screenObject.OnMouseLeave(args);
        Assert.Equal(new[] { "enter", "move", "move", "down 7", "up", "leave" }, seen);

        seen.Clear();
        screenObject.MouseDown -= down;
        screenObject.MouseUp -= up;
        screenObject.MouseEnter -= enter;
        screenObject.MouseLeave -= leave;
        // Removing move once takes off only one of its two copies, which is why one "move" is
        // still recorded below.
        screenObject.MouseMove -= move;
        screenObject.OnMouseDown(args);
        screenObject.OnMouseUp(args);
        screenObject.OnMouseEnter(args);
        screenObject.OnMouseLeave(args);
        screenObject.OnMouseMove(args);
        Assert.Equal(new[] { "move" }, seen);
    }
}

public class SmallValueTests
{
    [Fact]
    public void SmallValuesHoldWhatTheyAreGiven()
    {
        CommandArgs command = new CommandArgs();
        Assert.False(command.Cancel);
        command.Cancel = true;
        Assert.True(command.Cancel);

        Bookmark bookmark = new Bookmark(120, "chorus");
        Assert.Equal(120, bookmark.FrameNumber);
        Assert.Equal("chorus", bookmark.Memo);
        // Bookmark is a value type, so default(Bookmark) can be read and its Memo is null.
        Assert.Null(default(Bookmark).Memo);

        InterpolatePoint point = new InterpolatePoint(20, 107);
        Assert.Equal(20, point.X);
        Assert.Equal(107, point.Y);

        MotionData motion = new MotionData(new Vector3(1, 2, 3), Quaternion.Identity);
        Assert.Equal(new Vector3(1, 2, 3), motion.Move);
        Assert.Equal(Quaternion.Identity, motion.Rotation);

        // Camera motion values are stored exactly as passed, including a negative radius.
        CameraMotionData camera = new CameraMotionData(new Vector3(0, 10, 0), new Vector3(0.5f, 0, 0), -45, 30);
        Assert.Equal(new Vector3(0, 10, 0), camera.Position);
        Assert.Equal(new Vector3(0.5f, 0, 0), camera.Angle);
        Assert.Equal(-45f, camera.Radius);
        Assert.Equal(30f, camera.Fov);

        // Light motion takes position first and color second, and the assertions confirm the two
        // are not swapped.
        LightMotionData light = new LightMotionData(new Vector3(-1, -1, 1), new Vector3(0.6f, 0.6f, 0.6f));
        Assert.Equal(new Vector3(-1, -1, 1), light.Position);
        Assert.Equal(new Vector3(0.6f, 0.6f, 0.6f), light.Color);
    }
}
