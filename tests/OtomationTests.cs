/*
 * Checks the resource and settings classes: images are read through static non-public Bitmap
 * properties, unknown names give null, a culture lacking its own images still yields them, and a
 * config file replaces a setting's default when a separate process is run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Otomation.Properties;
using Xunit;

namespace Otomation.Tests {
    public class ResourcesTests {
        [Fact]
        public void EveryImageIsFoundUnderItsName() {
            // Reflection picks static non-public properties typed Bitmap, so adding or removing an
            // image changes the expected count.
            var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToList();
            Assert.Equal(25, images.Count);
            // GetValue takes null because each property is static.
            Assert.All(images, image => Assert.IsType<Bitmap>(image.GetValue(null)));
        }

        [Fact]
        public void UnknownNameGivesNull() {
            Assert.Null(Resources.ResourceManager.GetObject("NoSuchImage", Resources.Culture));
        }

        [Fact]
        public void CultureWithoutSatelliteFallsBackToNeutralImages() {
            // Culture is static and shared by every test, so it is restored in finally whatever
            // the assertion does.
            var culture = Resources.Culture;
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.NotNull(Resources.Calculator);
            } finally {
                Resources.Culture = culture;
            }
        }
    }

    public class SettingsTests {
        [Fact]
        public void ConnectionStringHasItsDefault() {
            Assert.Equal("Data Source=(local);Initial Catalog=OtoMation;Integrated Security=True",
                Settings.Default.OtoMationConnectionString);
        }

        [Fact]
        public void ConfigFileValueTakesThePlaceOfTheDefault() {
            // The config file is named after the executable plus ".config" and is read by the
            // child process, not this one.
            var example = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Example.exe");
            // The section name must match the settings class's full name for the value to replace
            // the default.
            File.WriteAllText(example + ".config", "<configuration><configSections><sectionGroup name=\"applicationSettings\" type=\"System.Configuration.ApplicationSettingsGroup, System\">"
                + "<section name=\"Otomation.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System\" /></sectionGroup></configSections>"
                + "<applicationSettings><Otomation.Properties.Settings><setting name=\"OtoMationConnectionString\" serializeAs=\"String\">"
                + "<value>Data Source=db;Initial Catalog=Other</value></setting></Otomation.Properties.Settings></applicationSettings></configuration>");
            try {
                // Redirecting standard output requires UseShellExecute to be false.
                var start = new ProcessStartInfo(example) { UseShellExecute = false, RedirectStandardOutput = true };
                using (var process = Process.Start(start)) {
                    Assert.Contains("OtoMationConnectionString: Data Source=db;Initial Catalog=Other", process.StandardOutput.ReadToEnd());
                }
            } finally {
                File.Delete(example + ".config");
            }
        }
    }
}
