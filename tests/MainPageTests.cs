/*
 * Drives MainPage through the names its XAML gives its controls. Each test gets a fresh App
 * navigated to MainPage.xaml and sets SearchBox's text. It taps buttons by calling OnClick, then
 * reads ResultBox.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace WoodGlossaryApp.Tests
{
    // In AppTests' collection: both start an App, and Application.Current is one for the process.
    [Collection("App")]
    public class MainPageTests
    {
        private readonly FrameworkElement page;

        public MainPageTests()
        {
            var app = new App();
            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));
            page = (FrameworkElement)app.RootFrame.Content;
        }

        private string Tap(string button)
        {
            ((Button)page.FindName(button)).OnClick();
            return ((TextBlock)page.FindName("ResultBox")).Text;
        }

        private string Search(string term)
        {
            ((TextBox)page.FindName("SearchBox")).Text = term;
            return Tap("SearchButton");
        }

        [Fact]
        public void SearchShowsTheStoredTermWithItsDefinition()
        {
            // The typed "DADO" finds the entry stored as "Dado", so the match ignores case and the
            // result shows the stored spelling.
            Assert.Equal("Dado: a slot made across the grain.", Search("DADO"));
        }

        [Fact]
        public void SearchShowsAMissingTermAsTyped()
        {
            // A missing term comes back exactly as typed, followed by ":Not Found" with no space.
            Assert.Equal("Dadoes:Not Found", Search("Dadoes"));
        }

        [Fact]
        public void RandomShowsAnEntryOfTheGlossary()
        {
            string shown = Tap("RandomButton");
            // The random result has the form "Term: definition", so the text before the first
            // colon is searched again. Equality holds only if Random picks a term that Search can
            // find.
            Assert.Equal(shown, Search(shown.Substring(0, shown.IndexOf(':'))));
        }
    }
}
