// Stand-in for PowerPoint: a slide and the chain from its notes page to the notes text. Export draws
// the slide's number on a blank picture; no slide content is rendered.
using System.Drawing;
using System.Drawing.Imaging;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Slide
    {
        public int SlideIndex { get; }
        internal int Clicks { get; }
        public SlideRange NotesPage { get; }

        internal Slide(int slideIndex, int clicks, string notes)
        {
            SlideIndex = slideIndex;
            Clicks = clicks;
            NotesPage = new SlideRange(notes);
        }

        public void Export(string FileName, string FilterName, int ScaleWidth, int ScaleHeight)
        {
            using (Bitmap bitmap = new Bitmap(ScaleWidth, ScaleHeight))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.DrawString(SlideIndex.ToString(), SystemFonts.DefaultFont, Brushes.Black, 4, 4);
                bitmap.Save(FileName, ImageFormat.Png);
            }
        }
    }

    public class SlideRange
    {
        public Shapes Shapes { get; }

        internal SlideRange(string notes)
        {
            Shapes = new Shapes(notes);
        }
    }

    public class Shapes
    {
        public Placeholders Placeholders { get; }

        internal Shapes(string notes)
        {
            Placeholders = new Placeholders(notes);
        }
    }

    /// <summary>
    /// Placeholder 1 of a notes page is the slide's image, placeholder 2 the notes body.
    /// </summary>
    public class Placeholders
    {
        private readonly Shape[] shapes;

        internal Placeholders(string notes)
        {
            shapes = new[] { new Shape(""), new Shape(notes) };
        }

        public Shape this[int index]
        {
            get { return shapes[index - 1]; }
        }
    }

    public class Shape
    {
        public TextFrame TextFrame { get; }

        internal Shape(string text)
        {
            TextFrame = new TextFrame { TextRange = new TextRange { Text = text } };
        }
    }

    public class TextFrame
    {
        public TextRange TextRange { get; internal set; }
    }

    public class TextRange
    {
        public string Text { get; internal set; }
    }
}
