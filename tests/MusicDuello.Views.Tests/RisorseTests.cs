/*
 * Reads every string key from the generated AppResources class by reflection and checks that the
 * neutral resx has non-empty text for each.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace MusicDuello.Views.Tests
{
    public class RisorseTests
    {
        [Fact]
        public void Il_resx_ha_un_testo_per_ogni_chiave_del_designer()
        {
            var risorse = typeof(App).Assembly.GetType("MusicDuello.ResX.AppResources");
            var manager = (ResourceManager)risorse.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Only string-typed properties count as keys, which leaves out ResourceManager and
            // Culture.
            var chiavi = risorse.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string)).Select(p => p.Name).ToList();

            // Adding or removing a resource key requires updating this expected count.
            Assert.Equal(299, chiavi.Count);
            // The invariant culture reads the neutral resx, so missing or empty base texts fail.
            var mancanti = chiavi.Where(k => string.IsNullOrEmpty(manager.GetString(k, CultureInfo.InvariantCulture))).ToList();
            Assert.Empty(mancanti);
        }
    }
}
