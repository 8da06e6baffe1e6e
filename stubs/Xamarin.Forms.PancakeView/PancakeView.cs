// Stand-in for the PancakeView library, which NuGet here does not serve: only the members that the XAML sets.
// It draws nothing of its own; drawing a gradient is a renderer's work.
using System.Collections.Generic;

namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public Point BackgroundGradientEndPoint { get; set; }
        public GradientStopCollection BackgroundGradientStops { get; set; }
    }

    public class GradientStopCollection : List<GradientStop>
    {
    }

    public class GradientStop
    {
        public Color Color { get; set; }
        public float Offset { get; set; }
    }
}
