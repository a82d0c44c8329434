using System;
using System.IO;
using Garsalia.Helper;
using Xunit;

namespace Tests.CoreLibs
{
    public class HelperTests
    {
        [Fact]
        public void TinyDateKeepsMonthAndYearInThreeBytesAndCompares()
        {
            var march = new TinyDate(3, 2024);
            Assert.Equal(new byte[] { 7, 232, 3 }, march.ToArray());
            Assert.Equal(new DateTime(2024, 3, 1), march.ToDateTime());
            Assert.True(new TinyDate(12, 2023) < march);
            Assert.True(march <= new TinyDate("2024-03-20"));
            Assert.Throws<FormatException>(() => new TinyDate(13, 2024));
        }

        [Fact]
        public void TinyVersionParsesAndComparesMajorFirst()
        {
            Assert.Equal("3.7", new TinyVersion("3.7.1").ToString());
            Assert.True(new TinyVersion("1.9") < new TinyVersion(2, 0));
            Assert.True(new TinyVersion(2, 1) >= new TinyVersion("2.1"));
        }

        [Fact]
        public void DebugLogAppendsToLogFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "debuglog" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            debugHelper.debugHelp.writeToFile = true;
            debugHelper.debugHelp.writePath = dir;
            try
            {
                debugHelper.debugHelp.debug("erste Zeile");
                debugHelper.debugHelp.debug("zweite Zeile");
            }
            finally { debugHelper.debugHelp.writeToFile = false; }
            string log = File.ReadAllText(Path.Combine(dir, "log.txt"));
            Assert.True(log.IndexOf("erste Zeile") < log.IndexOf("zweite Zeile"));
        }

        [Fact]
        public void AccessHelperPicksProviderAndFailsOpenWithoutJet()
        {
            drameRix.settings.strDatenbankName = "Daten.accdb";
            drameRix.settings.strDatenbankPass = "geheim";
            Assert.Contains("ACE.OLEDB.12.0", drameRix.settings.getConnectionString());
            Assert.Contains("Jet OLEDB:Database Password=geheim", drameRix.settings.getConnectionString());
            drameRix.settings.strDatenbankName = "Daten.mdb";
            drameRix.settings.strDatenbankPass = "";
            Assert.Contains("Jet.OLEDB.4.0", drameRix.settings.getConnectionString());
            DatabaseAccess.Instance.setDatabasePath(Path.GetTempPath());
            // Mono has no OLE DB: the open runs up to the connection and stops there.
            Assert.Throws<NotImplementedException>(() => DatabaseAccess.Instance.openDb());
        }
    }
}
