// Stand-in for the phone's framework (Silverlight for Windows Phone): the elements and members the app
// calls, with their behaviour. It draws nothing; stubs/PhoneHost reads the tree and plays the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public enum MessageBoxResult { OK }

    public static class MessageBox
    {
        // Whoever plays the phone reads the text here.
        internal static Action<string> Shown = text => { };

        /// <summary>
        /// This returns OK at once and shows nothing. The phone's MessageBox.Show waits until the
        /// user dismisses the dialog before it returns.
        /// </summary>
        public static MessageBoxResult Show(string messageBoxText)
        {
            Shown(messageBoxText);
            return MessageBoxResult.OK;
        }
    }

    public class UIElement
    {
        public event RoutedEventHandler GotFocus;
        public event RoutedEventHandler LostFocus;

        internal void RaiseFocus(bool got)
        {
            RoutedEventHandler handler = got ? GotFocus : LostFocus;
            if (handler != null)
                handler(this, new RoutedEventArgs());
        }

        // The elements directly inside this one, in the order they stand.
        internal virtual IEnumerable<UIElement> Elements()
        {
            return Enumerable.Empty<UIElement>();
        }

        internal IEnumerable<UIElement> Descendants()
        {
            return Elements().SelectMany(c => new[] { c }.Concat(c.Descendants()));
        }
    }

    public class FrameworkElement : UIElement
    {
        internal Dictionary<string, object> names = new Dictionary<string, object>();

        public string Name { get; set; }
        public FrameworkElement Parent { get; internal set; }
        /// <summary>
        /// In this stub only the frame raises Loaded, and only for the page it shows. A page built
        /// with new and never shown gets no Loaded here. Silverlight raises Loaded on every element
        /// as it enters the live tree.
        /// </summary>
        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            object found;
            return names.TryGetValue(name, out found) ? found : null;
        }

        internal void RaiseLoaded()
        {
            if (Loaded != null)
                Loaded(this, new RoutedEventArgs());
        }
    }

    public class Application
    {
        public static Application Current { get; private set; }
        public UIElement RootVisual { get; set; }

        public Application()
        {
            Current = this;
        }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string path = resourceLocator.OriginalString;
            Xaml.Load(component, Xaml.Read(component.GetType().Assembly, path.Substring(path.IndexOf(";component/") + 11)));
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        static Control focused;

        /// <summary>
        /// This always moves focus and returns true, even for a control that sits on no page.
        /// Silverlight returns false when a control can't take focus, for example one outside the
        /// live tree.
        /// </summary>
        public bool Focus()
        {
            if (focused != this)
            {
                Control old = focused;
                focused = this;
                if (old != null)
                    old.RaiseFocus(false);
                RaiseFocus(true);
            }
            return true;
        }

        internal static void ClearFocus()
        {
            focused = null;
        }
    }

    public class ContentControl : Control
    {
        public object Content { get; set; }

        internal override IEnumerable<UIElement> Elements()
        {
            return Content is UIElement ? new[] { (UIElement)Content } : base.Elements();
        }
    }

    public class UserControl : Control
    {
        public UIElement Content { get; set; }

        internal override IEnumerable<UIElement> Elements()
        {
            return Content != null ? new[] { Content } : base.Elements();
        }
    }

    public class ScrollViewer : ContentControl
    {
    }

    public class Panel : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();

        internal override IEnumerable<UIElement> Elements()
        {
            return Children;
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; }
    }

    public class TextBox : Control
    {
        public string Text { get; set; }
    }

    public class Button : ContentControl
    {
        public event RoutedEventHandler Click;

        internal void OnClick()
        {
            if (Click != null)
                Click(this, new RoutedEventArgs());
        }
    }

    public class RadioButton : ContentControl
    {
        bool? isChecked = false;

        public string GroupName { get; set; }
        public event RoutedEventHandler Checked;

        // Checking one unchecks the rest of its group: those with its GroupName under the same
        // root or, with none, those beside it.
        public bool? IsChecked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                if (value != true)
                    return;
                FrameworkElement root = this;
                while (root.Parent != null)
                    root = root.Parent;
                foreach (RadioButton other in root.Descendants().OfType<RadioButton>())
                    if (other != this && (GroupName != null ? other.GroupName == GroupName : other.Parent == Parent))
                        other.IsChecked = false;
                if (Checked != null)
                    Checked(this, new RoutedEventArgs());
            }
        }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public class ListBox : Control
    {
        int selectedIndex = -1;

        public List<object> Items { get; } = new List<object>();
        public event SelectionChangedEventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count)
                    throw new ArgumentOutOfRangeException("SelectedIndex");
                if (selectedIndex == value)
                    return;
                selectedIndex = value;
                if (SelectionChanged != null)
                    SelectionChanged(this, new SelectionChangedEventArgs());
            }
        }

        internal override IEnumerable<UIElement> Elements()
        {
            return Items.OfType<UIElement>();
        }
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class ProgressBar : Control
    {
        public bool IsIndeterminate { get; set; }
    }
}

namespace System.Windows.Controls.Primitives
{
    public class Popup : FrameworkElement
    {
        internal static readonly List<Popup> Open = new List<Popup>();

        public UIElement Child { get; set; }

        public bool IsOpen
        {
            get { return Open.Contains(this); }
            set
            {
                Open.Remove(this);
                if (value)
                    Open.Add(this);
            }
        }

        internal override IEnumerable<UIElement> Elements()
        {
            return Child != null ? new[] { Child } : base.Elements();
        }
    }
}

namespace System.Windows.Media
{
    public class ImageSource
    {
        internal string Path;
    }

    public class ImageSourceConverter
    {
        public object ConvertFromString(string text)
        {
            return new ImageSource { Path = text };
        }
    }

    public static class VisualTreeHelper
    {
        public static IEnumerable<Popup> GetOpenPopups()
        {
            return Popup.Open.ToList();
        }
    }
}

namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
    }
}

namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}
