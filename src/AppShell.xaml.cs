/*
 * Application shell whose constructor builds the content declared in its XAML markup.
 */
using Xamarin.Forms;

namespace SmokingCalculator
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();
        }
    }
}
