namespace SmokingCalculator.Views
{
  [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
  public partial class StatisticsPage : global::Xamarin.Forms.ContentPage
  {
  }
}
