// Example caller: sets the culture given as the first argument on both resource classes, then
// prints every text by property name, the sizes of the images and the icon, and touches Settings.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using MyHarmonyUpdate.Properties;
using MyHarmonyUpdate.Resources;

namespace Example {
    static class Program {
        static void Main(string[] args) {
            var culture = new CultureInfo(args.Length > 0 ? args[0] : "en-US");
            Resources.Culture = culture;
            StaticResources.Culture = culture;
            Console.WriteLine("Culture: " + culture.Name);
            foreach (var type in new[] { typeof(Resources), typeof(StaticResources) }) {
                foreach (var property in type.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)) {
                    var value = property.GetValue(null);
                    if (value is string) {
                        Console.WriteLine(type.Name + "." + property.Name + " = " + value);
                    } else if (value is Image) {
                        Console.WriteLine(type.Name + "." + property.Name + ": " + ((Image)value).Size);
                    } else if (value is Icon) {
                        Console.WriteLine(type.Name + "." + property.Name + ": " + ((Icon)value).Size);
                    }
                }
            }
            Console.WriteLine("Settings: " + Settings.Default.GetType().FullName);
        }
    }
}
