/*
 * Edits the address stored under the "url" preference; saving stores it, confirms, pops this page
 * and makes a new MainPage for that address the app's root.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace WeldeNor {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Settings : ContentPage {
        public Settings() {
            InitializeComponent();

            //Eingegebene URL aus den Einstellungen der App
            edtUrl.Text = Preferences.Get("url", "");
        }


        async void OnButtonClicked(object sender, EventArgs args) {
            //In den Einstellungen der App speichern
            Preferences.Set("url", edtUrl.Text);

            await DisplayAlert("Meldung", "Gespeichert.", "ok");

            await Navigation.PopAsync();
            // An empty entry is stored too and reaches MainPage, which then quits.
            Application.Current.MainPage = new MainPage(edtUrl.Text);
        }
    }
}
