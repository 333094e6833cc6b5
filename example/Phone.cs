//Ersatz für das Telefon: zeigt die Seite der App als Text, tippt eine Zeile in den Editor und drückt den Button.
#:project ../src/SMARTcheck_Xamarin_V1/WeldeNor
using Xamarin.Forms;

var app = new WeldeNor.App();
// MainPage may be a NavigationPage wrapping the start page, so the title and views come from that
// page.
var page = (app.MainPage as NavigationPage)?.CurrentPage ?? app.MainPage;
Console.WriteLine(page.Title);
// Children run in layout order, so an editor is filled only if it comes before the button that is
// clicked.
foreach (var view in ((StackLayout)page.Content).Children)
    switch (view) {
        case Editor editor: editor.Text = Console.ReadLine(); break;
        case Button button: button.SendClicked(); break;
        case Label label: Console.WriteLine(label.Text); break;
        case WebView webView: Console.WriteLine(webView.Source); break;
    }
