// Stand-in for the phone's framework (Microsoft.Phone and Silverlight's navigation and isolated
// storage): pages, the frame that shows them, and the app's settings, kept in memory.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Microsoft.Phone.Controls
{
    public class PhoneApplicationPage : UserControl
    {
        public NavigationService NavigationService { get; internal set; }
        public NavigationContext NavigationContext { get; internal set; }

        protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }
    }

    public class PhoneApplicationFrame : ContentControl
    {
        readonly Stack<PhoneApplicationPage> backStack = new Stack<PhoneApplicationPage>();

        public NavigationService NavigationService { get; private set; }

        public PhoneApplicationFrame()
        {
            NavigationService = new NavigationService(this);
        }

        // Creates the x:Class of the XAML at the path, hands it the query string and shows it.
        public bool Navigate(Uri source)
        {
            string[] parts = source.OriginalString.Split(new[] { '?' }, 2);
            var type = Xaml.Read(Application.Current.GetType().Assembly, parts[0].TrimStart('/')).Attribute(Xaml.X + "Class").Value;
            var page = (PhoneApplicationPage)Activator.CreateInstance(Application.Current.GetType().Assembly.GetType(type, true));
            page.NavigationContext = new NavigationContext();
            foreach (string pair in parts.Length > 1 ? parts[1].Split('&') : new string[0])
            {
                string[] keyValue = pair.Split(new[] { '=' }, 2);
                page.NavigationContext.QueryString[Uri.UnescapeDataString(keyValue[0])] = keyValue.Length > 1 ? Uri.UnescapeDataString(keyValue[1]) : "";
            }
            if (Content != null)
                backStack.Push((PhoneApplicationPage)Content);
            Show(page);
            return true;
        }

        public void GoBack()
        {
            if (backStack.Count == 0)
                throw new InvalidOperationException("There is no page to go back to.");
            Show(backStack.Pop());
        }

        void Show(PhoneApplicationPage page)
        {
            Control.ClearFocus();
            page.NavigationService = NavigationService;
            Content = page;
            page.OnNavigatedTo(new NavigationEventArgs());
            page.RaiseLoaded();
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationService
    {
        readonly Microsoft.Phone.Controls.PhoneApplicationFrame frame;

        internal NavigationService(Microsoft.Phone.Controls.PhoneApplicationFrame frame)
        {
            this.frame = frame;
        }

        public bool Navigate(Uri source)
        {
            return frame.Navigate(source);
        }
    }

    public class NavigationContext
    {
        public IDictionary<string, string> QueryString { get; } = new Dictionary<string, string>();
    }

    public class NavigationEventArgs : EventArgs
    {
    }
}

namespace System.IO.IsolatedStorage
{
    /// <summary>
    /// Values are kept in memory only for the life of the process. The phone's ApplicationSettings
    /// persist across launches of the app.
    /// </summary>
    public class IsolatedStorageSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static IsolatedStorageSettings ApplicationSettings { get; } = new IsolatedStorageSettings();

        public object this[string key]
        {
            get { return values[key]; }
            set { values[key] = value; }
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            object stored;
            bool found = values.TryGetValue(key, out stored);
            value = found ? (T)stored : default(T);
            return found;
        }
    }
}
