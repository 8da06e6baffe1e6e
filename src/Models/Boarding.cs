using SmokingCalculator.Views;
using Xamarin.Forms;

namespace SmokingCalculator.Models
{
    // An item of the Help walkthrough: its view binds Content and ImagePath through the binding context it inherits.
    public class Boarding
    {
        public string Content { get; set; }

        public string ImagePath { get; set; }

        public View CarouselItem { get; } = new WalkthroughItemPage();
    }
}
