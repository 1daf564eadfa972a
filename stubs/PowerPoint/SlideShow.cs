// Stand-in for PowerPoint: the slide show. A show starts at slide 1, click 0, and moves one click at
// a time through each slide's animation clicks.

namespace Microsoft.Office.Interop.PowerPoint
{
    public class SlideShowSettings
    {
        private readonly Presentation presentation;

        internal SlideShowSettings(Presentation presentation)
        {
            this.presentation = presentation;
        }

        public SlideShowWindow Run()
        {
            SlideShowWindow window = new SlideShowWindow(presentation);
            presentation.Application.SlideShowWindows.list.Add(window);
            return window;
        }
    }

    public class SlideShowWindows : OneBasedCollection<SlideShowWindow>
    {
    }

    public class SlideShowWindow
    {
        public SlideShowView View { get; }

        internal SlideShowWindow(Presentation presentation)
        {
            View = new SlideShowView(presentation, this);
        }
    }

    public class SlideShowView
    {
        private readonly Presentation presentation;
        private readonly SlideShowWindow window;
        private int clickIndex;

        public Slide Slide { get; private set; }

        internal SlideShowView(Presentation presentation, SlideShowWindow window)
        {
            this.presentation = presentation;
            this.window = window;
            GotoSlide(1);
        }

        public int GetClickIndex()
        {
            return clickIndex;
        }

        public int GetClickCount()
        {
            return Slide.Clicks;
        }

        /// <summary>
        /// One click further, or the next slide after the last click; stays at the end.
        /// </summary>
        public void Next()
        {
            if (clickIndex < Slide.Clicks) clickIndex++;
            else if (Slide.SlideIndex < presentation.Slides.Count) GotoSlide(Slide.SlideIndex + 1);
        }

        /// <summary>
        /// One click back, or the previous slide with all its clicks done.
        /// </summary>
        public void Previous()
        {
            if (clickIndex > 0) clickIndex--;
            else if (Slide.SlideIndex > 1)
            {
                GotoSlide(Slide.SlideIndex - 1);
                clickIndex = Slide.Clicks;
            }
        }

        /// <summary>
        /// Throws for a slide that the presentation doesn't have.
        /// </summary>
        public void GotoSlide(int Index)
        {
            Slide = presentation.Slides[Index];
            clickIndex = 0;
        }

        public void Exit()
        {
            presentation.Application.SlideShowWindows.list.Remove(window);
        }
    }
}
