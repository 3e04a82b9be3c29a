// Stand-in for the phone's framework: how Application.LoadComponent reads the app's XAML. It creates the
// elements, sets the properties that the app and the screen read, wires each event to the root's method
// of that name and registers each x:Name for FindName. Layout-only markup is accepted and ignored.
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Media;
using System.Xml.Linq;

namespace System.Windows
{
    static class Xaml
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";
        const string Presentation = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        internal static XElement Read(Assembly assembly, string path)
        {
            using (var stream = assembly.GetManifestResourceStream(path))
            {
                if (stream == null)
                    throw new InvalidOperationException("No XAML at /" + path + " in " + assembly.GetName().Name + ".");
                return XDocument.Load(stream).Root;
            }
        }

        internal static void Load(object root, XElement xml)
        {
            Fill(root, xml, root);
        }

        static void Fill(object element, XElement xml, object root)
        {
            foreach (XAttribute attribute in xml.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = attribute.Name == X + "Name" ? "Name" : attribute.Name.LocalName;
                if (attribute.Name.Namespace != XNamespace.None && name != "Name")
                    continue;
                EventInfo handled = element.GetType().GetEvent(name);
                PropertyInfo property = element.GetType().GetProperty(name);
                if (handled != null)
                {
                    MethodInfo method = root.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (method == null)
                        throw new InvalidOperationException(root.GetType() + " has no method " + attribute.Value + " for " + name + ".");
                    handled.AddEventHandler(element, Delegate.CreateDelegate(handled.EventHandlerType, root, method));
                }
                else if (property != null && property.CanWrite && !attribute.Value.StartsWith("{"))
                {
                    // Attribute values in braces, such as bindings and resource references, are
                    // left unset here. The phone's XAML parser would resolve them.
                    property.SetValue(element, Convert(attribute.Value, property.PropertyType));
                }
                if (name == "Name" && root is FrameworkElement)
                    ((FrameworkElement)root).names[attribute.Value] = element;
            }
            // Property elements are skipped together with everything inside them, so content or
            // items set that way never appear. The phone's parser applies them to their owner.
            foreach (XElement child in xml.Elements().Where(e => !e.Name.LocalName.Contains(".")))
            {
                var created = (FrameworkElement)Activator.CreateInstance(TypeOf(child, root));
                created.Parent = element as FrameworkElement;
                Fill(created, child, root);
                if (element is Panel)
                    ((Panel)element).Children.Add(created);
                else if (element is ContentControl)
                    ((ContentControl)element).Content = created;
                else if (element is UserControl)
                    ((UserControl)element).Content = created;
                else
                    throw new InvalidOperationException(element.GetType() + " can't hold " + child.Name.LocalName + ".");
            }
        }

        // The presentation namespace holds the controls; clr-namespace:N;assembly=A names any other.
        static Type TypeOf(XElement xml, object root)
        {
            string space = xml.Name.NamespaceName;
            if (space == Presentation)
                return typeof(Control).Assembly.GetType("System.Windows.Controls." + xml.Name.LocalName, true);
            string[] parts = space.Substring("clr-namespace:".Length).Split(new[] { ";assembly=" }, StringSplitOptions.None);
            Assembly assembly = parts.Length > 1 ? Assembly.Load(parts[1]) : root.GetType().Assembly;
            return assembly.GetType(parts[0] + "." + xml.Name.LocalName, true);
        }

        static object Convert(string text, Type type)
        {
            if (type == typeof(ImageSource))
                return new ImageSourceConverter().ConvertFromString(text);
            if (type == typeof(object))
                return text;
            return System.Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
