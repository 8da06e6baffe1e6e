using SmokingCalculator.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmokingCalculator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AchievementsPage : ContentPage
    {
        public AchievementsPage()
        {
            // Also creates the AchievementsViewModule binding context declared in XAML.
            InitializeComponent();
        }

        // The milestones are current whenever the tab is shown.
        protected override void OnAppearing() => ((BaseViewModule)BindingContext).Refresh();
    }
}
