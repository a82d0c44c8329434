/*
 * Dialog that collects MySQL connection data, tests it and then saves it to the configuration. The
 * test button checks the IP and the fields, copies them into nfo, points the shared
 * programSettings database at them and tries to open a connection. Only a successful test enables
 * the save button. Saving writes the values held in nfo, so it stores what was last tested, not
 * what the boxes show at that moment.
 */
using pro.handwerk.net.Klassen.Settings;
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.FirstStart
{
    public partial class formServerSettings : Form
    {
        /// <summary>
        /// Connection data filled by checkFields and checkServer and read by schoButton1_Click.
        /// </summary>
        public mysqlInfo nfo = new mysqlInfo();
        /// <summary>
        /// Becomes true after a successful connection test; nothing here sets it back to false.
        /// </summary>
        public bool connected;
        public formServerSettings()
        {
            InitializeComponent();

            this.Text = Language.getString(this.Text);
        }


        /// <summary>
        /// Copies the tested values into Konfiguration and persists them; the button's DialogResult
        /// OK then closes the dialog.
        /// </summary>
        private void schoButton1_Click(object sender, EventArgs e)
        {
            Konfiguration.Instance.NetworkMysql = true;
            Konfiguration.Instance.MysqlDatabase = nfo.dbname;
            Konfiguration.Instance.MysqlServer = nfo.Ip.ToString();
            Konfiguration.Instance.MysqlPort = nfo.port.ToString();
            Konfiguration.Instance.MysqlUser = nfo.user;
            Konfiguration.Instance.MysqlPass = nfo.pw;
            Konfiguration.writeConfig(Konfiguration.Instance);
        }

        

        /// <summary>
        /// Returns false at once when the port is not an integer, leaving nfo untouched. Otherwise
        /// it copies port, user, password and database name into nfo even if some are empty, and
        /// returns false if any of those three is empty.
        /// </summary>
        private bool checkFields() 
        {
            bool bChecked = true;
            int port;
            bool parsed = Int32.TryParse(this.txtPort.Text, out port);

            if (!parsed)
            {
                port = 0;
                return false;
            }
            
            
            if (this.txtUser.Text.Length < 1) { bChecked = false; }
            if (this.txtPass.Text.Length < 1) { bChecked = false; }

            if (this.txtDatabase.Text.Length < 1) { bChecked = false; }

            nfo.port = port;
            nfo.pw= this.txtPass.Text;
            nfo.user= this.txtUser.Text;
            nfo.dbname = this.txtDatabase.Text;
            return bChecked;
        }

        /// <summary>
        /// Changes global state before knowing whether the connection works: the program-wide
        /// settings, the database system and sdb.theDatabase all switch to the entered MySQL data
        /// even if the test then fails. Returns true only when openDb reports success; an exception
        /// is shown as a message and yields false.
        /// </summary>
        private bool checkServer()
        {
            bool connectionSuccessfully = false;
            bool dbl = false;
            System.Net.IPAddress addrip;
            if (System.Net.IPAddress.TryParse(explodeIp(this.txtIp.Text), out addrip))
            {
                nfo.Ip = addrip;
                programSettings.settings.mysqlPass = nfo.pw;
                programSettings.settings.mysqlUser = nfo.user;
                programSettings.settings.mysqlServer = nfo.Ip.ToString();
                programSettings.settings.mysqlPort = nfo.port.ToString();
                programSettings.settings.strAdressDatabaseMysql = nfo.dbname;
                programSettings.dbase.dbsystem = global::database.databaseSystem.MYSQL;
                programSettings.dbase.createInstance(programSettings.settings);
                programSettings.dbase.createInstance2(programSettings.settings);
                global::database.sdb.theDatabase = programSettings.dbase;

                try
                {
                    dbl = programSettings.dbase.Instance.openDb();
                    // The connection is closed right after opening, since only reachability is
                    // tested; if openDb throws, closeDb is skipped.
                    programSettings.dbase.Instance.closeDb();
                    if (dbl)
                    {
                        connected = dbl;
                        connectionSuccessfully = connected;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


            }
            return connectionSuccessfully;
        }

        /// <summary>
        /// Same parse as in checkServer but without side effects, so a bad address is rejected
        /// before any settings change.
        /// </summary>
        private bool checkIp() 
        {
            System.Net.IPAddress addrip ;
            if (System.Net.IPAddress.TryParse(explodeIp(this.txtIp.Text), out addrip))
            {
                return true;
            }
            return false;
        }

        
        string explodeIp(string v)
        {
            string[] part = v.Split(new char[] { ',', '.' });
            return trimOctet(part[0]) + "." + 
                   trimOctet(part[1]) + "." + 
                   trimOctet(part[2]) + "." +
                   trimOctet(part[3]);
        }

        /// <summary>
        /// Strips leading zeros but keeps a single zero for an all-zero octet: "010" gives "10" and
        /// "000" gives "0", while an empty octet stays empty.
        /// </summary>
        string trimOctet(string octet)
        {
            string trimmed = octet.TrimStart(new char[] { '0' });
            if (trimmed.Length == 0 && octet.Length > 0) return "0";
            return trimmed;
        }

        private void schoPictureBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the save button and the error label, then runs both checks. checkFields runs even
        /// when the IP is invalid, so nfo still receives the field values. On any failure the
        /// translated hint is shown and saving stays disabled.
        /// </summary>
        private void schoButton3_Click(object sender, EventArgs e)
        {
            schoButton1.Enabled = false;
            label1.Visible = false;
            bool connectionSuccessfully = false;
            
            var ipok = checkIp();

            var vok = checkFields();

            if (ipok && vok) { connectionSuccessfully = checkServer(); }

            if (connectionSuccessfully) { schoButton1.Enabled = true; return; }

            label1.Text = Language.getString("SRV_DATEN_PRUEFEN");
            label1.Visible = true;
        }
    }

    /// <summary>
    /// Holder for one set of connection data; Ip stays null until checkServer parses the address.
    /// </summary>
    public class mysqlInfo
    {
        public System.Net.IPAddress Ip { get; set; }

        public int port { get; set; }

        public string user { get; set; }

        public string pw { get; set; }

        public string dbname { get; set; }
    }

}
