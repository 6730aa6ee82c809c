// Stand-in for the Windows Phone 7 SDK: the Microsoft.Phone types that the app and its XAML use.
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Navigation;
using System.Xml.Linq;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationFrame : FrameworkElement
    {
        public object Content { get; set; }

        public event NavigatedEventHandler Navigated;

        public event NavigationFailedEventHandler NavigationFailed;

        /// <summary>
        /// Shows the page whose XAML is embedded in the app's assembly under the uri's file name,
        /// created as the class that its x:Class names.
        /// </summary>
        public void Navigate(Uri source)
        {
            Assembly app = Application.Current.GetType().Assembly;
            Stream stream = app.GetManifestResourceStream(source.OriginalString.TrimStart('/'));
            if (stream == null)
            {
                NavigationFailed?.Invoke(this, new NavigationFailedEventArgs());
                return;
            }
            using (stream)
            {
                string page = XDocument.Load(stream).Root.Attribute(Application.Xaml + "Class").Value;
                Content = Activator.CreateInstance(app.GetType(page, true));
            }
            Navigated?.Invoke(this, new NavigationEventArgs());
        }
    }

    public class PhoneApplicationPage : FrameworkElement
    {
        public UIElement Content { get; set; }
    }
}

namespace Microsoft.Phone.Controls.Maps.Overlays
{
    public class Copyright : FrameworkElement
    {
    }
}

namespace Microsoft.Phone.Shell
{
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
        }

        public static PhoneApplicationService Current { get; private set; }

        public IdleDetectionMode UserIdleDetectionMode { get; set; }

        /// <summary>
        /// None of these events is ever raised by this stub, unlike the real service, which raises
        /// them as the app starts, activates, deactivates and closes.
        /// </summary>
        public event EventHandler<LaunchingEventArgs> Launching;

        public event EventHandler<ActivatedEventArgs> Activated;

        public event EventHandler<DeactivatedEventArgs> Deactivated;

        public event EventHandler<ClosingEventArgs> Closing;
    }

    public enum IdleDetectionMode
    {
        Enabled,
        Disabled
    }

    public class LaunchingEventArgs : EventArgs
    {
    }

    public class ActivatedEventArgs : EventArgs
    {
    }

    public class DeactivatedEventArgs : EventArgs
    {
    }

    public class ClosingEventArgs : EventArgs
    {
    }
}
