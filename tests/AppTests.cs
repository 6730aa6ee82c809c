/*
 * Checks that a new App has no RootVisual until the first navigation to MainPage.xaml. That
 * navigation puts a MainPage in the frame, makes the frame the root visual, and leaves the
 * PhoneApplicationService as the only lifetime object.
 */
using System;
using System.Windows;
using Microsoft.Phone.Shell;
using Xunit;

namespace WoodGlossaryApp.Tests
{
    [Collection("App")]
    public class AppTests
    {
        [Fact]
        public void StartShowsMainPageAfterTheFirstNavigation()
        {
            var app = new App();
            Assert.Null(app.RootVisual);

            app.RootFrame.Navigate(new Uri("/MainPage.xaml", UriKind.Relative));

            Assert.IsType<MainPage>(app.RootFrame.Content);
            Assert.Same(app.RootFrame, Application.Current.RootVisual);
            Assert.Same(Assert.Single(app.ApplicationLifetimeObjects), PhoneApplicationService.Current);
        }
    }
}
