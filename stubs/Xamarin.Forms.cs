//Ersatz für Xamarin.Forms und Xamarin.Essentials, die hier nicht zu haben sind: nur was WeldeNor aufruft, ohne Darstellung.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xamarin.Forms;

namespace WeldeNor {
    partial class MainPage {
        WebView webView;
    }

    partial class Settings {
        Editor edtUrl;
    }
}

namespace Xamarin.Forms {
    public class Element {
        protected void InitializeComponent() =>
            Load(this, XElement.Load(GetType().Assembly.GetManifestResourceStream(GetType().FullName + ".xaml")), this);

        static void Load(object item, XElement element, object page) {
            foreach (var attribute in element.Attributes()) {
                var name = attribute.Name.LocalName;
                if (name == "Name")
                    page.GetType().GetField(attribute.Value, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, item);
                item.GetType().GetProperty(name)?.SetValue(item, attribute.Value);
                if (item.GetType().GetEvent(name) is EventInfo e)
                    e.AddEventHandler(item, Delegate.CreateDelegate(e.EventHandlerType, page, attribute.Value));
            }
            foreach (var child in element.Elements()) {
                var view = Activator.CreateInstance(Type.GetType("Xamarin.Forms." + child.Name.LocalName));
                Load(view, child, page);
                if (item is StackLayout layout) layout.Children.Add(view);
                else ((Page)item).Content = view;
            }
        }
    }

    public class Application : Element {
        public static Application Current { get; private set; }
        public Page MainPage { get; set; }
        public Application() { Current = this; }
        /// <summary>
        /// Quit here only clears MainPage instead of closing the app.
        /// </summary>
        public void Quit() => MainPage = null;
        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }
    }

    public class Page : Element {
        public string Title { get; set; }
        public object Content { get; set; }
        public NavigationPage Navigation { get; set; }
        /// <summary>
        /// The alert is only printed and its task is already completed, whereas Xamarin.Forms
        /// completes it when the user dismisses the alert.
        /// </summary>
        public Task DisplayAlert(string title, string message, string cancel) {
            Console.WriteLine($"{title}: {message} [{cancel}]");
            return Task.CompletedTask;
        }
    }

    public class ContentPage : Page { }

    public class NavigationPage : Page {
        public NavigationPage(Page root) { CurrentPage = root; root.Navigation = this; }
        public Page CurrentPage { get; }
        public Task PopAsync() => Task.CompletedTask; //Auf dem Stapel liegt nur die Startseite, sie bleibt
    }

    public class StackLayout {
        public List<object> Children { get; } = new();
    }

    public class Label {
        public string Text { get; set; }
    }

    public class Editor : Label { }

    public class Button : Label {
        public event EventHandler Clicked;
        public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
    }

    public class WebView {
        public string Source { get; set; }
    }
}

namespace Xamarin.Forms.Xaml {
    public enum XamlCompilationOptions { Compile }

    public class XamlCompilationAttribute(XamlCompilationOptions options) : Attribute { }
}

namespace Xamarin.Essentials {
    public static class Preferences {
        static string PathOf(string key) => AppContext.BaseDirectory + key;
        /// <summary>
        /// Each key is a file in the base directory holding its value; Xamarin.Essentials uses the
        /// platform's settings store instead.
        /// </summary>
        public static string Get(string key, string defaultValue) => File.Exists(PathOf(key)) ? File.ReadAllText(PathOf(key)) : defaultValue;
        public static void Set(string key, string value) => File.WriteAllText(PathOf(key), value);
    }
}
