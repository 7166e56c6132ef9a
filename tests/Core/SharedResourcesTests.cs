using System.Collections.Generic;
using GalriVia;
using Xunit;

namespace Tests.Core
{
    public class SharedResourcesTests
    {
        [Fact]
        public void TextsAreTranslatedWithFallbackAndFeaturesFollowTheLicenceMask()
        {
            // language_list and language_program are static and shared, so the originals are kept
            // and restored in finally.
            Dictionary<string, SharedResources.TranslationDictionary> saved = SharedResources.language_list;
            string savedLanguage = SharedResources.language_program;
            try
            {
                SharedResources.TranslationDictionary de = new SharedResources.TranslationDictionary();
                de["~Open"] = "Öffnen";
                SharedResources.TranslationDictionary en = new SharedResources.TranslationDictionary();
                en["~Open"] = "Open";
                en["~Close"] = "Close";
                SharedResources.language_list = new Dictionary<string, SharedResources.TranslationDictionary> { { "DE", de }, { SharedResources.fallback_language, en } };
                SharedResources.language_program = "DE";

                // Lookup order: the program language DE first, then the fallback language, then
                // the key itself.
                Assert.Equal("Öffnen", SharedResources.TransProg("~Open"));
                Assert.Equal("Close", SharedResources.TransProg("~Close"));
                // A key found in neither dictionary comes back unchanged, tilde included.
                Assert.Equal("~Missing", SharedResources.TransProg("~Missing"));
                Assert.Equal("Open", SharedResources.TransProg("Open"));
                // With true, tilde keys embedded in a longer text are translated in place:
                // "(~Open) now" becomes "(Öffnen) now".
                Assert.Equal("(Öffnen) now", SharedResources.TransProg("(~Open) now", true));
            }
            finally
            {
                SharedResources.language_list = saved;
                SharedResources.language_program = savedLanguage;
            }

            // These checks run after the languages are restored and use the program's current
            // licence mask.
            Assert.True(SharedResources.HasFeature(SharedResources.LicenseFeature.Grafcet));
            Assert.True(SharedResources.HasFeature(SharedResources.LicenseFeature.Tables | SharedResources.LicenseFeature.Cables));
            Assert.False(SharedResources.HasFeature(SharedResources.LicenseFeature.Simulation));
            // Tables is set but Diagnosis is not, so the combination is false. A flag combination
            // needs every one of its flags.
            Assert.False(SharedResources.HasFeature(SharedResources.LicenseFeature.Tables | SharedResources.LicenseFeature.Diagnosis));
            Assert.True(SharedResources.HasFeature(SharedResources.LicenseFeature.DrawingFrameEditor));
            // HasOpcFeature answers false for Tables although HasFeature allowed it, so it checks
            // a different condition.
            Assert.False(SharedResources.HasOpcFeature(SharedResources.LicenseFeature.Tables));
        }
    }
}
