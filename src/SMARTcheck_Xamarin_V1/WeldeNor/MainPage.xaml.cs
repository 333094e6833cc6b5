/*
 * Displays the given address in the page's web view; a null or empty address instead shows an exit
 * notice and quits the application.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldeNor {
    [DesignTimeVisible(true)]
    public partial class MainPage : ContentPage {
        public MainPage(string URL) {
            InitializeComponent();

            if (!string.IsNullOrEmpty(URL)) {
                webView.Source = URL;
            } else {
                DisplayAlert("Meldung", "Die Anwendung wird beendet.", "Ok");
                Application.Current.Quit();
            }
        }
    }
}
