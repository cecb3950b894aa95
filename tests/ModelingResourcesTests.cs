/*
 * Checks that ModelingResources returns the expected texts through its static string properties,
 * its ResourceManager and its Culture setting. The reflected property list is built once and
 * shared by the count test, while the culture test changes process-wide culture state and restores
 * it afterwards.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Resources.PartModelling.Tests {

    public class ModelingResourcesTests {

        /// <summary>
        /// Only string-typed properties are kept, so ResourceManager and Culture are left out of
        /// the list.
        /// </summary>
        private static readonly PropertyInfo[] Strings = typeof(ModelingResources)
            .GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).ToArray();

        [Fact]
        public void ToolStepPromptsAreTheirTexts() {
            Assert.Equal("Select the first corner of the box", ModelingResources.BoxStep1);
            Assert.Equal("Select a plane to construct the torus on.", ModelingResources.TorusStep1);
        }

        [Fact]
        public void MessagesAreTheirTexts() {
            Assert.Equal("File not found on disk.", ModelingResources.File_not_found_on_disk);
            Assert.Equal("Do you want to select a plane to start a sketch?", ModelingResources.StartSketch);
            Assert.Equal("Plane selected, sketch starting", ModelingResources.SketchPlaneSelected);
        }

        [Fact]
        public void EveryStringPropertyHasText() {
            // Adding or removing a string property means changing this count.
            Assert.Equal(81, Strings.Length);
            Assert.All(Strings, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(ModelingResources.ResourceManager, ModelingResources.ResourceManager);
            Assert.Equal(ModelingResources.SewStep1, ModelingResources.ResourceManager.GetString("SewStep1"));
            // An unknown name gives null rather than throwing.
            Assert.Null(ModelingResources.ResourceManager.GetString("NoSuchName"));
        }

        [Fact]
        public void CultureFallsBackToNeutralAndResetsToUICulture() {
            var uiCulture = CultureInfo.CurrentUICulture;
            try {
                ModelingResources.Culture = new CultureInfo("fr-FR");
                // Expecting the English text under fr-FR asserts that lookup falls back to the
                // neutral resources.
                Assert.Equal("Select the first corner of the box", ModelingResources.BoxStep1);
                // With Culture set to null, lookups follow CurrentUICulture instead.
                ModelingResources.Culture = null;
                CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal("Select a shape to sew", ModelingResources.SewStep1);
            } finally {
                // Resetting here keeps the changed cultures from leaking into other tests.
                ModelingResources.Culture = null;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }
    }
}
