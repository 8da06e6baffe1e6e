using SmokingCalculator.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmokingCalculator.Views {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class StatisticsPage : ContentPage {
        public StatisticsPage()
        {
            InitializeComponent();
        }

        // The figures are current whenever the tab is shown.
        protected override void OnAppearing() => ((BaseViewModule)BindingContext).Refresh();
    }
}
