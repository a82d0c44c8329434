using System;
using System.IO;
using Xunit;

namespace Tests.CoreLibs
{
    public class HelperTests
    {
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
        public void AccessHelperPicksProviderAndPassword()
        {
            drameRix.settings.strDatenbankName = "Daten.accdb";
            drameRix.settings.strDatenbankPass = "geheim";
            Assert.Contains("ACE.OLEDB.12.0", drameRix.settings.getConnectionString());
            Assert.Contains("Jet OLEDB:Database Password=geheim", drameRix.settings.getConnectionString());
            drameRix.settings.strDatenbankName = "Daten.mdb";
            drameRix.settings.strDatenbankPass = "";
            Assert.Contains("Jet.OLEDB.4.0", drameRix.settings.getConnectionString());
        }
    }
}
