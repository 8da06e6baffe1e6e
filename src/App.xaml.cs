using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SmokingCalculator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        // The key under which the theme chosen on the Settings page is kept.
        public const string ThemeKey = "Theme";

        public App()
        {
            InitializeComponent();
            if (Properties.TryGetValue(ThemeKey, out var theme))
                UserAppTheme = (OSAppTheme)Enum.Parse(typeof(OSAppTheme), theme.ToString());
            MainPage = new AppShell();
        }
    }
}
