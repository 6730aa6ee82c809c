// Stand-in for the Windows Phone 7 SDK: Silverlight's Application, and the XAML loading that an
// app's generated InitializeComponent calls.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace System.Windows
{
    public class Application
    {
        internal static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public SilverlightHost Host { get; } = new SilverlightHost();

        public UIElement RootVisual { get; set; }

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        /// <summary>
        /// This stub never raises UnhandledException, unlike Silverlight, which raises it for
        /// exceptions the app leaves uncaught.
        /// </summary>
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Applies the XAML embedded at "/Assembly;component/Name.xaml" to component: the root
        /// element's attributes and content go on the component, every other element is created.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);
            using (Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                Apply(component, XDocument.Load(stream).Root, component);
            }
        }

        private static void Apply(object target, XElement element, object component)
        {
            foreach (XAttribute attribute in element.Attributes())
            {
                // Markup extensions such as {StaticResource ...} have nothing to resolve against.
                if (attribute.IsNamespaceDeclaration || attribute.Value.StartsWith("{"))
                    continue;
                if (attribute.Name == Xaml + "Name" && component is FrameworkElement scope)
                    scope.Names[attribute.Value] = target;
                if (attribute.Name.Namespace != XNamespace.None)
                    continue;
                EventInfo eventInfo = target.GetType().GetEvent(attribute.Name.LocalName);
                PropertyInfo property = target.GetType().GetProperty(attribute.Name.LocalName);
                if (eventInfo != null)
                {
                    MethodInfo handler = component.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    eventInfo.AddEventHandler(target, Delegate.CreateDelegate(eventInfo.EventHandlerType, component, handler));
                }
                else if (property != null && property.CanWrite)
                    property.SetValue(target, Convert.ChangeType(attribute.Value, property.PropertyType, CultureInfo.InvariantCulture));
            }
            foreach (XElement child in element.Elements())
            {
                string[] names = child.Name.LocalName.Split('.');
                if (names.Length == 1)
                    AddContent(target, Create(child, component));
                else if (target.GetType().GetProperty(names[1])?.GetValue(target) is IList collection)
                {
                    // A property element such as <Application.ApplicationLifetimeObjects>.
                    foreach (XElement item in child.Elements())
                        collection.Add(Create(item, component));
                }
            }
        }

        private static object Create(XElement element, object component)
        {
            string space = element.Name.NamespaceName;
            // Types are looked up only in this stub's own assembly, and any ";assembly=" part of a
            // clr-namespace is dropped. Silverlight's parser instead loads the assembly that the
            // namespace mapping names.
            space = space.StartsWith("clr-namespace:") ? space.Substring(14).Split(';')[0] : "System.Windows.Controls";
            object created = Activator.CreateInstance(typeof(Application).Assembly.GetType(space + "." + element.Name.LocalName, true));
            Apply(created, element, component);
            return created;
        }

        private static void AddContent(object parent, object child)
        {
            if (parent is Panel panel)
                panel.Children.Add((UIElement)child);
            else if (parent is Border border)
                border.Child = (UIElement)child;
            else if (parent is PhoneApplicationPage page)
                page.Content = (UIElement)child;
        }
    }

    public class SilverlightHost
    {
        public Settings Settings { get; } = new Settings();
    }

    public class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
    }
}
