// Stand-in for the phone: a console program that starts the app as the phone does (App creates its root
// frame, the frame opens the manifest's NavigationPage), then reads touches from standard input, one a
// line (tap TEXT, type NAME TEXT, select NAME N, back), and prints the screen after each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;
using Microsoft.Phone.Controls;

namespace PhoneHost
{
    public class Phone
    {
        readonly TextWriter screen;
        readonly PhoneApplicationFrame frame;

        public Phone(TextWriter screen)
        {
            this.screen = screen;
            MessageBox.Shown = text => screen.WriteLine("MessageBox: " + text);
            frame = (PhoneApplicationFrame)new SLARToolKitWinPhoneSample.App().RootVisual;
            XElement task = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "WMAppManifest.xml"))
                .Descendants().First(e => e.Name.LocalName == "DefaultTask");
            Touch(() => frame.Navigate(new Uri("/" + (string)task.Attribute("NavigationPage"), UriKind.Relative)));
        }

        public void Do(string line)
        {
            string[] words = line.Split(new[] { ' ' }, 3);
            screen.WriteLine("> " + line);
            Touch(() =>
            {
                switch (words[0])
                {
                    case "tap":
                        string text = line.Substring(4);
                        var control = (Control)OnScreen().FirstOrDefault(e => (e is Button || e is RadioButton)
                            && (((Control)e).Name == text || Convert.ToString(((ContentControl)e).Content) == text));
                        if (control == null)
                            throw new InvalidOperationException("Nothing to tap named " + text + " on screen.");
                        control.Focus();
                        if (control is RadioButton)
                            ((RadioButton)control).IsChecked = true;
                        else
                            ((Button)control).OnClick();
                        break;
                    case "type":
                        TextBox box = Named<TextBox>(words[1]);
                        box.Focus();
                        // The whole text is set in one assignment. Typing on the phone changes the
                        // box one key at a time.
                        box.Text = words.Length > 2 ? words[2] : "";
                        break;
                    case "select":
                        // Setting the index directly also allows -1, which no tap on a phone list
                        // produces. The tests use it to clear a selection.
                        Named<ListBox>(words[1]).SelectedIndex = int.Parse(words[2]);
                        break;
                    case "back":
                        frame.GoBack();
                        break;
                    default:
                        throw new InvalidOperationException("Commands: tap TEXT, type NAME TEXT, select NAME N, back.");
                }
            });
        }

        // Runs one touch; what fails prints one line, and the screen follows.
        void Touch(Action touch)
        {
            // An exception from the app ends only the current command and the session continues.
            // On the phone, an unhandled exception closes the app.
            try
            {
                touch();
            }
            catch (Exception e)
            {
                screen.WriteLine(e.GetBaseException().Message);
            }
            screen.WriteLine("== " + (frame.Content == null ? "no page" : frame.Content.GetType().FullName));
            foreach (var popup in VisualTreeHelper.GetOpenPopups())
                foreach (string line in Lines(popup))
                    screen.WriteLine("popup: " + line);
            if (frame.Content != null)
                foreach (string line in Lines(frame))
                    screen.WriteLine(line);
        }

        IEnumerable<UIElement> OnScreen()
        {
            return VisualTreeHelper.GetOpenPopups().Cast<UIElement>().Concat(new[] { frame }).SelectMany(e => e.Descendants());
        }

        T Named<T>(string name) where T : FrameworkElement
        {
            T found = OnScreen().OfType<T>().FirstOrDefault(e => e.Name == name);
            if (found == null)
                throw new InvalidOperationException("No " + typeof(T).Name + " named " + name + " on screen.");
            return found;
        }

        IEnumerable<string> Lines(UIElement element)
        {
            if (element is TextBlock)
                return new[] { Label(((TextBlock)element).Name, ((TextBlock)element).Text) };
            if (element is TextBox)
                return new[] { Label(((TextBox)element).Name, ((TextBox)element).Text) };
            if (element is RadioButton)
                return new[] { (((RadioButton)element).IsChecked == true ? "(x) " : "( ) ") + ((RadioButton)element).Content };
            if (element is Button)
                return new[] { "[" + ((Button)element).Content + "]" };
            if (element is ProgressBar)
                return new[] { ((ProgressBar)element).IsIndeterminate ? "(progress bar, indeterminate)" : "(progress bar)" };
            if (element is Image)
            {
                ImageSource source = ((Image)element).Source;
                if (source == null)
                    return new[] { "(no image)" };
                bool ships = File.Exists(Path.Combine(AppContext.BaseDirectory, source.Path.TrimStart('/')));
                return new[] { source.Path + (ships ? "" : " (missing)") };
            }
            var list = element as ListBox;
            if (list != null)
                return list.Items.Select((row, i) => list.Name + "[" + i + "]: "
                    + (row is UIElement ? string.Join(" ", Lines((UIElement)row)) : Convert.ToString(row)));
            return element.Elements().SelectMany(Lines);
        }

        static string Label(string name, string text)
        {
            return string.IsNullOrEmpty(name) ? text : name + ": " + text;
        }

        static void Main()
        {
            var phone = new Phone(Console.Out);
            for (string line; (line = Console.ReadLine()) != null;)
                if (line.Trim() != "")
                    phone.Do(line.Trim());
        }
    }
}
