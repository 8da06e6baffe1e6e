using Xamarin.Forms;

namespace SmokingCalculator.ViewModels
{
    public class SettingsViewModule
    {
        // The app's theme: the phone's own (Unspecified), Light or Dark; kept, and applied again when the app starts.
        public OSAppTheme Theme
        {
            get => Application.Current.UserAppTheme;
            set
            {
                Application.Current.UserAppTheme = value;
                Application.Current.Properties[App.ThemeKey] = value.ToString();
                Application.Current.SavePropertiesAsync();
            }
        }
    }
}
