using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WeldeNor {
    public partial class App : Application {
        public App() {
            InitializeComponent();

            //Einstellungsseite nur anzeigen, wenn der Wert noch nicht in den App-Einstellungen gespeichert ist z. B. beim ersten Programmstart
            var url = Xamarin.Essentials.Preferences.Get("url", "");

            // An empty default means no URL has been saved yet. The settings page gets a
            // NavigationPage because it leaves through Navigation.PopAsync.
            if (string.IsNullOrEmpty(url)) {
                Application.Current.MainPage = new NavigationPage(new Settings());
            } else {
                MainPage = new MainPage(url);
            }
        }

        protected override void OnStart() {
        }

        protected override void OnSleep() {
        }

        protected override void OnResume() {
        }
    }
}
