// Stand-in for WPFSpark's FluidProgressBar (the animated dots of the load screen). It holds only the
// properties WindowBase.CreateLoadScreen sets; it draws nothing (WPF never runs on these machines).
using System.Windows;
using System.Windows.Controls;

namespace WPFSpark
{
    public class FluidProgressBar : Control
    {
        public double KeyFrameA { get; set; }
        public double KeyFrameB { get; set; }
        public double DotWidth { get; set; }
        public double DotHeight { get; set; }
        public Duration TotalDuration { get; set; }
        public Duration DurationA { get; set; }
        public Duration DurationB { get; set; }
        public Duration DurationC { get; set; }
        public Duration Delay { get; set; }
    }
}
