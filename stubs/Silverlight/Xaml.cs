// Stand-in for the Silverlight plug-in: reads an app's embedded XAML onto its component. Layout and
// look are passed over; names, events, the stand-in's properties and child elements are kept.
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class Xaml
    {
        const string X = "http://schemas.microsoft.com/winfx/2006/xaml";
        internal static readonly XName Class = XName.Get("Class", X);
        static readonly string[] Namespaces = { "System.Windows.Controls", "System.Windows", "System.Windows.Shapes", "System.Windows.Media.Animation" };
        static readonly Assembly Self = typeof(Xaml).Assembly;

        /// <summary>Reads an embedded XAML file; its name is matched without regard to case, as the XAP did.</summary>
        internal static XElement Read(string file)
        {
            string name = Self.GetManifestResourceNames().FirstOrDefault(n => string.Equals(n, file, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("No XAML named " + file);
            using (var stream = Self.GetManifestResourceStream(name)) return XElement.Load(stream);
        }

        internal static void Load(object component, string file) => Fill(component, Read(file), component);

        static void Fill(object target, XElement xml, object component)
        {
            Type type = target.GetType();
            foreach (XAttribute attribute in xml.Attributes())
            {
                string name = attribute.Name.LocalName;
                if (attribute.Name == XName.Get("Name", X))
                {
                    if (target is UIElement element) element.Name = attribute.Value;
                    if (component is UIElement scope) scope.names[attribute.Value] = target;
                }
                else if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace != XNamespace.None) { }
                else if (type.GetEvent(name) is EventInfo e)
                    e.AddEventHandler(target, Delegate.CreateDelegate(e.EventHandlerType, component, attribute.Value));
                else if (type.GetProperty(name) is PropertyInfo p && p.GetSetMethod() != null)
                    p.SetValue(target, Convert(attribute.Value, p.PropertyType));
            }
            foreach (XElement child in xml.Elements())
            {
                // Resources are built and filled but kept in no ResourceDictionary, unlike
                // Silverlight, which adds them under their x:Key.
                if (child.Name.LocalName.EndsWith(".Resources"))
                    foreach (XElement resource in child.Elements()) Fill(Create(resource), resource, component);
                // Other property elements, such as Grid.RowDefinitions, are skipped here, while
                // Silverlight applies them to the parent.
                if (child.Name.LocalName.Contains('.')) continue;
                var element = (UIElement)Create(child);
                Fill(element, child, component);
                if (target is Panel panel)
                {
                    panel.Children.Add(element);
                    element.Parent = panel;
                }
                else ((ContentControl)target).Content = element;
            }
        }

        static object Create(XElement xml)
        {
            string ns = xml.Name.NamespaceName;
            var namespaces = ns.StartsWith("clr-namespace:") ? new[] { ns.Substring(14).Split(';')[0] } : Namespaces;
            foreach (string candidate in namespaces)
                if (Self.GetType(candidate + "." + xml.Name.LocalName) is Type type) return Activator.CreateInstance(type);
            throw new NotSupportedException("The stand-in has no element " + xml.Name.LocalName);
        }

        static object Convert(string text, Type type)
        {
            // Text for an object-typed property is kept as it is, so a {Binding} stays literal,
            // unlike Silverlight, which evaluates markup extensions.
            if (type == typeof(object)) return text;
            if (type == typeof(Uri)) return new Uri(text, UriKind.RelativeOrAbsolute);
            if (type == typeof(Duration)) return new Duration(TimeSpan.Parse(text, CultureInfo.InvariantCulture));
            if (type.IsEnum) return Enum.Parse(type, text);
            return System.Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
        }
    }
}
