/*
 * Checks the StaticResources texts. Each plain-named text is expected to use its language-suffixed
 * sibling for the current Culture, or the ResourceManager string when there is none, while each
 * suffixed text returns its own language. Texts is gathered once by reflection and Read looks
 * entries up by name. Each test sets Culture first, because it is shared static state.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using MyHarmonyUpdate.Resources;
using Xunit;

namespace MyHarmonyUpdate.Tests {
    public class StaticResourcesTests {

        static readonly PropertyInfo[] Texts = typeof(StaticResources)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string)).ToArray();

        static string Read(string name) {
            var property = Texts.FirstOrDefault(p => p.Name == name);
            // Returns null when no property has that name, so a language without a suffixed entry
            // falls back to the neutral string in the expected-value lookup below.
            return property == null ? null : (string)property.GetValue(null);
        }

        [Theory]
        [InlineData("de", "de")]
        [InlineData("es-ES", "es")]
        [InlineData("fr-CA", "fr")]
        [InlineData("nl-NL", "nl")]
        [InlineData("en-US", null)]
        [InlineData("it-IT", null)]
        [InlineData("", null)]
        public void DispatchingTexts_PickTheirLanguageEntryOrEnglish(string culture, string suffix) {
            StaticResources.Culture = new CultureInfo(culture);
            // Names without an underscore are the dispatching texts; the underscored ones are the
            // per-language entries they choose between.
            foreach (var text in Texts.Where(p => !p.Name.Contains("_"))) {
                // For es-ES and okButton this reads okButton_es. If Read finds no such entry, the
                // neutral ResourceManager string is expected instead.
                var expected = (suffix == null ? null : Read(text.Name + "_" + suffix))
                    ?? StaticResources.ResourceManager.GetString(text.Name);
                Assert.NotNull(expected);
                Assert.Equal(expected, text.GetValue(null));
            }
        }

        [Fact]
        public void OkButtonIsSpanishOnlyForEs_ResumeStaysEnglishForEs() {
            StaticResources.Culture = new CultureInfo("es-ES");
            Assert.Equal("Aceptar", StaticResources.okButton);
            Assert.Equal("Resume", StaticResources.resume);
            StaticResources.Culture = new CultureInfo("fr-FR");
            Assert.Equal("Ok", StaticResources.okButton);
            Assert.Equal("Continuer", StaticResources.resume);
        }

        [Fact]
        public void DirectTexts_ReadTheirOwnLanguage_WhateverCultureHolds() {
            // A null Culture is included to show that the suffixed texts ignore the culture
            // setting.
            foreach (var culture in new[] { null, new CultureInfo("es-ES") }) {
                StaticResources.Culture = culture;
                Assert.Equal("Abbrechen", StaticResources.cancelButton_de);
                Assert.Equal("Cancelando..", StaticResources.canceling_es);
                Assert.Equal("S'il vous plaît connecter Internet.", StaticResources.connectInternet_fr);
                Assert.Equal("Doorgaan", StaticResources.resume_nl);
            }
        }
    }
}
