/*
 * Tests the Resources.Resources accessors. Texts read under a culture with no set of its own are
 * expected to fall back to the neutral English set, and the image resources are expected to load
 * as sized bitmaps and an icon. Each test sets Culture first, because that static value persists
 * between tests.
 */
using System.Globalization;
using Xunit;

namespace MyHarmonyUpdate.Tests {
    public class ResourcesTests {

        [Fact]
        public void Texts_FallBackToNeutralSet_ForCultureWithoutOwnSet() {
            Resources.Resources.Culture = new CultureInfo("de-DE");
            Assert.Equal("Canceling..", Resources.Resources.canceling);
            Assert.Equal("Please connect Internet.", Resources.Resources.connectInternet);
        }

        [Fact]
        public void Images_LoadAsBitmapsAndIcon() {
            Resources.Resources.Culture = new CultureInfo("es-ES");
            foreach (var bitmap in new[] { Resources.Resources.app_update_bg_2, Resources.Resources.btn_close1,
                    Resources.Resources.btn_close2, Resources.Resources.installbg_1, Resources.Resources.installbg_2 }) {
                Assert.True(bitmap.Width > 0 && bitmap.Height > 0);
            }
            Assert.Equal(16, Resources.Resources.MyHarmony.Width);
        }
    }
}
