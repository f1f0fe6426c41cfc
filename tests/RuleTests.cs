/*
 * The rules that the jobs rest on: the satellite-system rules applied before a send, and the
 * settings file that the send writes and the load reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gnssReceiverConfig.Tests
{
    /// <summary>
    /// Checks two rules directly instead of through clicks. makeGnssConstellationValid is called on
    /// a form whose system check boxes are set by hand. IniFile is used on a throwaway file in the
    /// temp folder.
    /// </summary>
    public class RuleTests
    {
        static readonly string[] systems = { "Gps", "Qzss", "Glonass", "Beidou", "Galileo", "Sbas" };

        /// <summary>
        /// GPS is added beside QZSS or SBAS alone, Galileo with SBAS stays as chosen, and clearing
        /// every system turns all of them back on.
        /// </summary>
        [Theory]
        [InlineData("Qzss", "Gps Qzss")]
        [InlineData("Sbas", "Gps Sbas")]
        [InlineData("Galileo Sbas", "Galileo Sbas")]
        [InlineData("", "Gps Qzss Glonass Beidou Galileo Sbas")]
        public void ConstellationRules(string chosen, string expected)
        {
            using (Form1 f = App.Start())
            {
                foreach (string system in systems)
                {
                    // Splitting the empty string gives one empty item, which matches no system.
                    App.Ctl<CheckBox>(f, "checkBox" + system).Checked = chosen.Split(' ').Contains(system);
                }
                f.makeGnssConstellationValid();
                Assert.Equal(expected, string.Join(" ", systems.Where(s => App.Ctl<CheckBox>(f, "checkBox" + s).Checked)));
            }
        }

        [Fact]
        public void IniFile_WritesReadsAndDeletesSections()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".atc");
            IniFile ini = new IniFile(path);
            // Reading from a file that does not exist yet gives an empty string, and deleting a
            // section there raises no error.
            Assert.Equal("", ini.ReadINI("Configuration", "baudrate"));
            ini.DeleteSection("Configuration");

            ini.Write("Other", "key", "kept");
            ini.Write("Configuration", "baudrate", "9600");
            ini.Write("Configuration", "rs232Parity", "None");
            // Writing a key again replaces its value instead of adding a second line.
            ini.Write("Configuration", "baudrate", "57600");
            Assert.Equal("57600", ini.ReadINI("Configuration", "baudrate"));
            Assert.Equal("None", ini.ReadINI("Configuration", "rs232Parity"));
            Assert.Equal("", ini.ReadINI("Configuration", "rs485Baudrate"));
            Assert.Single(File.ReadAllLines(path), l => l.StartsWith("baudrate="));

            // Deleting a section drops its keys but leaves other sections in place.
            ini.DeleteSection("Configuration");
            Assert.Equal("", ini.ReadINI("Configuration", "rs232Parity"));
            Assert.Equal("kept", ini.ReadINI("Other", "key"));
            File.Delete(path);
        }
    }
}
