using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmokingCalculator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            // Also creates the SettingsViewModule binding context declared in XAML.
            InitializeComponent();
        }
    }
}
