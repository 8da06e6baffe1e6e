namespace SmokingCalculator.Views
{
  [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
  public partial class WalkthroughItemPage : global::Xamarin.Forms.ContentView
  {
    public WalkthroughItemPage() : base()
    {
      // Loads the markup; its label and image bind to Content and ImagePath.
      this.InitializeComponent();
    }
  }
}
