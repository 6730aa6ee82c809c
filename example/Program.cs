using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace WoodGlossaryApp.Example
{
    /// <summary>
    /// Does the phone's part: starts the app on its manifest's start page, then types each
    /// argument into SearchBox and taps Search, and last taps Random, printing ResultBox each time.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var app = new App();
            XDocument manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "WMAppManifest.xml"));
            string start = manifest.Descendants("DefaultTask").Single().Attribute("NavigationPage").Value;
            app.RootFrame.Navigate(new Uri("/" + start, UriKind.Relative));

            var page = (FrameworkElement)app.RootFrame.Content;
            var result = (TextBlock)page.FindName("ResultBox");
            foreach (string term in args)
            {
                ((TextBox)page.FindName("SearchBox")).Text = term;
                ((Button)page.FindName("SearchButton")).OnClick();
                Console.WriteLine(result.Text);
            }
            ((Button)page.FindName("RandomButton")).OnClick();
            Console.WriteLine(result.Text);
        }
    }
}
