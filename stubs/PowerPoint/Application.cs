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

    /// <summary>
    /// A collection counted from 1, as PowerPoint's are; an index it doesn't have throws.
    /// </summary>
    public class OneBasedCollection<T>
    {
        internal readonly List<T> list = new List<T>();

        public int Count
        {
            get { return list.Count; }
        }

        public T this[int index]
        {
            get { return list[index - 1]; }
        }
    }

    public class Presentations : OneBasedCollection<Presentation>
    {
        private readonly Application application;

        internal Presentations(Application application)
        {
            this.application = application;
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
            list.Add(presentation);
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

    public class Slides : OneBasedCollection<Slide>
    {
    }
}
