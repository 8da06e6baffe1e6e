using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmokingCalculator.Views {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class StatisticsPage : ContentPage {
    }
}
