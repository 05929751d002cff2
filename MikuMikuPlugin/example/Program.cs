/*
 * Makes one keyframe of each plugin kind, gives each the same InterpolatePoint on one of its curve
 * properties, marks it selected, and prints it beside its Clone by reflection. It then prints a
 * default Caption. A ScreenImage_2D is hit-tested, sent a simulated mouse press and given a new
 * image. A ScreenImage_3D is given an image. Each step's handlers print when their event fires,
 * and the Disposed flag is printed after each Dispose. A missing argument exits with 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DxMath;
using MikuMikuPlugin;

// Usage: PluginExample PICTURE (a PNG or BMP file).
// Makes one keyframe of each kind and its clone, a caption, and the picture as a 2D and a 3D
// screen image, and prints what each holds.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: PluginExample PICTURE");
            return 2;
        }

        InterpolatePoint curve = new InterpolatePoint(64, 32);
        MotionFrameData motion = new MotionFrameData(10, new Vector3(1, 2, 3), new Quaternion(0, 0.6f, 0, 0.8f));
        motion.InterpolRB = curve;
        MorphFrameData morph = new MorphFrameData(11, 0.5f);
        morph.InterpolB = curve;
        CameraFrameData camera = new CameraFrameData(12, new Vector3(0, 10, 0), new Vector3(0.1f, 0, 0), -45, 30);
        camera.InterpolFovA = curve;
        LightFrameData light = new LightFrameData(13, new Vector3(-0.5f, -1, 0.5f), new Vector3(0.6f, 0.6f, 0.6f));
        light.InterpolColorB = curve;
        ModelPropertyFrameData property = new ModelPropertyFrameData(14, true, false, true, true, false, 1.5f, new Vector4(0, 0, 0, 1));
        SceneFrameData scene = new SceneFrameData();
        foreach (FrameData frame in new FrameData[] { motion, morph, camera, light, property, scene })
        {
            // Selected is set before Clone, so the clone's printout shows whether Clone carries it
            // over.
            frame.Selected = true;
            Print("made ", frame);
            Print("clone", frame.Clone());
        }

        Caption caption = new Caption("Hello, plugins");
        Console.WriteLine("Caption \"{0}\": frames {1}..{2}, font {3} {4}, colour {5} on {6}, {7}",
            caption.Text, caption.StartFrame, caption.StartFrame + caption.DurationFrame, caption.FontFamily.Name,
            caption.FontSize, caption.TextColor.Name, caption.TextBorderColor.Name, caption.HorizontalAlignment);

        ScreenImage_2D image2D = new ScreenImage_2D(new Point(100, 50), args[0]);
        image2D.ChangeImage += (s, e) => Console.WriteLine("2D: ChangeImage");
        image2D.MouseDown += (s, e) => Console.WriteLine("2D: MouseDown at {0},{1}", e.X, e.Y);
        // This is the centre of the image: Left plus half the width, and Top plus half the height.
        // If Bounds started at 100,50 with a Size of 40 by 20, it would be 120,60.
        Point inside = new Point(image2D.Bounds.Left + image2D.Size.Width / 2, image2D.Bounds.Top + image2D.Size.Height / 2);
        // For a System.Drawing.Rectangle, Right and Bottom lie one past the last pixel, so this
        // corner sits just on the outside edge.
        Point outside = new Point(image2D.Bounds.Right, image2D.Bounds.Bottom);
        Console.WriteLine("2D: size {0}, bounds {1}, contains {2}: {3}, contains {4}: {5}",
            image2D.Size, image2D.Bounds, inside, image2D.Contains(inside), outside, image2D.Contains(outside));
        if (image2D.Contains(inside))
            image2D.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, inside.X, inside.Y, 0));
        // The new bitmap scales the current image to twice the current Size each way. The next
        // line prints Size again after the assignment.
        image2D.Image = new Bitmap(image2D.Image, image2D.Size.Width * 2, image2D.Size.Height * 2);
        Console.WriteLine("2D: size after ChangeImage {0}", image2D.Size);
        image2D.Dispose();
        image2D.Image = null;
        Console.WriteLine("2D: disposed {0}, image kept {1}", image2D.Disposed, image2D.Image != null);

        ScreenImage_3D image3D = new ScreenImage_3D();
        image3D.SizeChanged += (s, e) => Console.WriteLine("3D: SizeChanged");
        image3D.ImageChanged += (s, e) => Console.WriteLine("3D: ImageChanged");
        // The picture is loaded a second time into a new Bitmap of its own. The 2D image was given
        // only the path.
        image3D.Image = new Bitmap(args[0]);
        Console.WriteLine("3D: image size {0}, size {1} x {2}", image3D.ImageSize, image3D.Size.X, image3D.Size.Y);
        image3D.Dispose();
        Console.WriteLine("3D: disposed {0}", image3D.Disposed);
        return 0;
    }

    // Prints every public property of a keyframe: its values, curves and Selected.
    static void Print(string what, FrameData frame)
    {
        Console.Write("{0} {1}:", what, frame.GetType().Name);
        // Every public instance property is printed, Selected and the curves included. The order
        // is whatever GetProperties returns, and .NET does not promise any particular order.
        foreach (var property in frame.GetType().GetProperties())
            Console.Write(" {0}={1}", property.Name, Format(property.GetValue(frame, null)));
        Console.WriteLine();
    }

    /// <summary>
    /// Primitives, enums and every reference type go through Convert.ToString, which turns null
    /// into an empty string. Other structs, such as the DxMath vectors, print as their instance
    /// fields in parentheses, for example (1,2,3) for Vector3(1, 2, 3). Those numbers use the
    /// current culture.
    /// </summary>
    static string Format(object value)
    {
        if (!(value is ValueType) || value.GetType().IsPrimitive || value.GetType().IsEnum)
            return Convert.ToString(value);
        string text = "";
        foreach (var field in value.GetType().GetFields())
            if (!field.IsStatic)
                text += (text.Length == 0 ? "(" : ",") + field.GetValue(value);
        return text + ")";
    }
}
