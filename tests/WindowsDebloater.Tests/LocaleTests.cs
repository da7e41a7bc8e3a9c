/*
 * Reflects over Locale's static non-public string properties: one test checks all 34 return
 * non-empty text, and the other checks each equals its invariant-culture resource string under
 * fr-FR.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using WindowsDebloater.Locales;
using Xunit;

namespace WindowsDebloater.Tests {
    public class LocaleTests {
        private static readonly PropertyInfo[] Texts = typeof(Locale)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string))
            .ToArray();

        [Fact]
        public void EveryTextIsFoundInTheEmbeddedResource() {
            // Fails whenever a string property is added or removed without updating this count.
            Assert.Equal(34, Texts.Length);
            foreach (var text in Texts) {
                Assert.False(string.IsNullOrEmpty((string)text.GetValue(null)), text.Name);
            }
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralTexts() {
            try {
                Locale.Culture = new CultureInfo("fr-FR");
                foreach (var text in Texts) {
                    // Each property's name serves as its resource key.
                    Assert.Equal(Locale.ResourceManager.GetString(text.Name, CultureInfo.InvariantCulture), text.GetValue(null));
                }
            } finally {
                // Resets the shared static culture so that other tests don't run under fr-FR.
                Locale.Culture = null;
            }
        }
    }
}
