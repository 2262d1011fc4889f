/*
 * Tests IniProcessor by a round trip through a real file. Values written by one instance are read
 * back by a new one, missing data gives the caller's default, and lookups ignore case and
 * surrounding spaces. A write also changes one line in place. Each test works in its own temporary
 * folder, which Dispose deletes after the test.
 */
using System;
using System.IO;
using Xunit;

namespace ECO.Tests
{
    public class IniProcessorTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so the GUID gives each test its own
        /// folder and no test can see another's files.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "eco-ini-" + Guid.NewGuid().ToString("N"));

        private string PathIn(string name)
        {
            return Path.Combine(m_dir, name);
        }

        public void Dispose()
        {
            if (Directory.Exists(m_dir))
                Directory.Delete(m_dir, true);
        }

        [Fact]
        public void SavedPartStatesAreReadBack()
        {
            // The file and its folder do not exist yet: the first write creates both.
            string path = PathIn("cfg/ECOCenter.ini");
            IniProcessor writer = new IniProcessor(path);
            writer.setKeyValue("CTRL_STATUS", "Control1", "1");
            writer.setKeyValue("CTRL_STATUS", "Control2", "0");
            writer.setKeyValue("VGA", "BIOSVer", "84.04.1F");

            // Reading through a second instance proves the values reached the file, not just state
            // held by the writer.
            IniProcessor reader = new IniProcessor(path);
            Assert.Equal("1", reader.getKeyValue("CTRL_STATUS", "Control1", "x"));
            Assert.Equal("0", reader.getKeyValue("CTRL_STATUS", "Control2", "x"));
            Assert.Equal("84.04.1F", reader.getKeyValue("VGA", "BIOSVer", "UNKNOWN"));
        }

        [Fact]
        public void MissingFileSectionOrKeyGivesTheDefault()
        {
            string path = PathIn("settings.ini");
            IniProcessor inip = new IniProcessor(path);
            Assert.Equal("UNKNOWN", inip.getKeyValue("VGA", "BIOSVer", "UNKNOWN"));

            Directory.CreateDirectory(m_dir);
            File.WriteAllLines(path, new[] { "[Fan1]", "mode=s" });
            // The file now exists but has no CTRL_STATUS section, and Fan1 has no percent key;
            // both cases give the default.
            Assert.Equal("0", inip.getKeyValue("CTRL_STATUS", "Control1", "0"));
            Assert.Equal("", inip.getKeyValue("Fan1", "percent", ""));
            // A key of another section is not taken for this one.
            Assert.Equal("", inip.getKeyValue("Fan2", "mode", ""));
        }

        [Fact]
        public void NamesMatchWithoutCaseAndValuesAreTrimmed()
        {
            string path = PathIn("settings.ini");
            Directory.CreateDirectory(m_dir);
            File.WriteAllLines(path, new[] { "[btn_mode]", " Mode = 2 " });
            Assert.Equal("2", new IniProcessor(path).getKeyValue("BTN_Mode", "mode", ""));
        }

        [Fact]
        public void WritingAKeyKeepsEveryOtherLine()
        {
            string path = PathIn("MSIECO.cfg");
            Directory.CreateDirectory(m_dir);
            File.WriteAllLines(path, new[] { "; fan settings", "[Fan1]", "min=25", "mode=s", "", "[Fan2]", "min=50" });
            IniProcessor inip = new IniProcessor(path);

            inip.setKeyValue("Fan1", "mode", "m");
            inip.setKeyValue("Fan1", "percent", "75");
            inip.setKeyValue("BTN_Mode", "mode", "1");

            // A changed key keeps its place. A new key goes right after the last line of its
            // section, before the blank line, and a new section is added at the end. The comment
            // line and the blank line stay as they were.
            Assert.Equal(new[] { "; fan settings", "[Fan1]", "min=25", "mode=m", "percent=75", "", "[Fan2]", "min=50", "[BTN_Mode]", "mode=1" },
                File.ReadAllLines(path));
        }
    }
}
