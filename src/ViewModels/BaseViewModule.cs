using System.ComponentModel;
using System.Windows.Input;
using SmokingCalculator.Models;
using SmokingCalculator.Views;
using Xamarin.Forms;

namespace SmokingCalculator.ViewModels
{
    // What the view modules share: change notification, and the Settings and Help toolbar items.
    public class BaseViewModule : INotifyPropertyChanged
    {
        public BaseViewModule()
        {
            SmokeRecord.Changed += Refresh;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ICommand OpenSettingsCommand { get; } = new Command(() => Shell.Current.Navigation.PushAsync(new SettingsPage()));

        public ICommand OpenHelpCommand { get; } = new Command(() => Shell.Current.Navigation.PushModalAsync(new HelpPage()));

        // Tells the page that all of its bound values may have changed.
        public void Refresh() => OnPropertyChanged(null);

        protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
