/*
 * Xamarin.Forms page whose layout comes from XAML compiled at build time; the constructor only
 * loads it.
 */
using SmokingCalculator.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmokingCalculator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HistoryPage : ContentPage
    {
        public HistoryPage()
        {
            // Builds the page's controls from the XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
