// Stand-in for the MtAdmob ad library, which NuGet here does not serve.
// An ad service is not rebuilt: this banner shows no ad and calls nothing.
using Xamarin.Forms;

namespace MarcTron.Plugin.Controls
{
    public class MTAdView : View
    {
        public string AdsId { get; set; }
    }
}
