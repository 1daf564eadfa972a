// Stand-in for PowerPoint: a plain replacement for the part of its object model that the add-in and
// the example call. PowerPoint is the host program and can't run here.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        public Presentations Presentations { get; }
        public SlideShowWindows SlideShowWindows { get; } = new SlideShowWindows();

        public Application()
        {
            Presentations = new Presentations(this);
        }

        /// <summary>
        /// The presentation opened last; throws when none is open.
        /// </summary>
        public Presentation ActivePresentation
        {
            get { return Presentations[Presentations.Count]; }
        }
    }

    public class Presentations
    {
        private readonly Application application;
        private readonly List<Presentation> opened = new List<Presentation>();

        internal Presentations(Application application)
        {
            this.application = application;
        }

        public int Count
        {
            get { return opened.Count; }
        }

        public Presentation this[int index]
        {
            get { return opened[index - 1]; }
        }

        /// <summary>
        /// Reads a plain text file: one slide a line, the number of animation clicks on that slide,
        /// a tab, its speaker notes.
        /// </summary>
        public Presentation Open(string FileName)
        {
            Presentation presentation = new Presentation(application, Path.GetFileName(FileName));
            foreach (string line in File.ReadAllLines(FileName))
            {
                string[] fields = line.Split(new[] { '\t' }, 2);
                presentation.Slides.list.Add(new Slide(presentation.Slides.Count + 1, int.Parse(fields[0]), fields.Length > 1 ? fields[1] : ""));
            }
            opened.Add(presentation);
            return presentation;
        }
    }

    public class Presentation
    {
        public Application Application { get; }
        public string Name { get; }
        public Slides Slides { get; } = new Slides();
        public SlideShowSettings SlideShowSettings { get; }

        internal Presentation(Application application, string name)
        {
            Application = application;
            Name = name;
            SlideShowSettings = new SlideShowSettings(this);
        }
    }

    public class Slides
    {
        internal readonly List<Slide> list = new List<Slide>();

        public int Count
        {
            get { return list.Count; }
        }

        /// <summary>
        /// Slides are counted from 1, as in PowerPoint.
        /// </summary>
        public Slide this[int index]
        {
            get { return list[index - 1]; }
        }
    }
}
