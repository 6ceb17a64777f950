using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using System.Security.Cryptography;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EltaDex
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        public int ApplicationBuild;
        private ChromiumWebBrowser browser;
        public string SerialAppDataFile;
        public string MacAppDataFile;

        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes as 32 uppercase hex characters, two per byte from the
        /// "X2" format.
        /// </summary>
        public static string GetHash(string theInput)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(theInput));

                // Convert the byte array to hexadecimal string
                var sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                    sb.Append(hash[i].ToString("X2"));
                return sb.ToString();
            }
        }

        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clean up Chromium objects.  You need to call this in your application otherwise
            // you will get a crash when closing.
            Cef.Shutdown();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {

            // Fix for TLS
            ServicePointManager.Expect100Continue = true;
            // Only TLS 1.2 is enabled for every WebClient request to the server that follows.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Make application data directory
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\EltaDex");

            // Start Chromium engine
            var settings = new CefSettings() { LogSeverity = LogSeverity.Disable, CachePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\EltaDex\CEF" };
            // Cef.Initialize may run only once per process. It must come before any
            // ChromiumWebBrowser is created below.
            Cef.Initialize(settings);
            Cef.EnableHighDPISupport();

            // Here we display application build version
            ToolStripStatusLabel1.Text = "EltaDex, build " + Conversions.ToString(ApplicationBuild);

            // Check for updates
            CheckForUpdates();

            // Scan all network interfaces for MAC address
            string macAddresses = "";
            // Ppp, loopback and tunnel adapters are skipped, so only physical-style adapters add
            // to the address string.
            foreach (NetworkInterface ntwInterface in NetworkInterface.GetAllNetworkInterfaces())
            {
                switch (ntwInterface.NetworkInterfaceType)
                {
                    case NetworkInterfaceType.Ppp:
                    case NetworkInterfaceType.Loopback:
                    case NetworkInterfaceType.Tunnel:
                        {
                            continue;
                        }
                }

                // Only adapters with a non-empty address that is not 00000000000000E0 are kept.
                // Their addresses are joined with no separator, so two adapters with AA.. and BB..
                // give "AA..BB..".
                if (Operators.CompareString(ntwInterface.GetPhysicalAddress().ToString(), string.Empty, false) != 0 & Operators.CompareString(ntwInterface.GetPhysicalAddress().ToString(), "00000000000000E0", false) != 0)
                {
                    macAddresses += ntwInterface.GetPhysicalAddress().ToString();
                }
            }

            // Store mac address in AppData directory
            if (File.Exists(MacAppDataFile) == false)
            {
                // The file is created and written only when it is missing. A later change of
                // adapters never updates it.
                File.Create(MacAppDataFile).Dispose();
                var nwriter = My.MyProject.Computer.FileSystem.OpenTextFileWriter(MacAppDataFile, true);
                nwriter.Write(macAddresses);
                nwriter.Close();
            }

            // Check for serial
            if (File.Exists(SerialAppDataFile) == false)    // If file does not exist
            {
                // A stored setting shorter than 3 characters counts as no serial, so the server is
                // asked for one only in that case.
                if (My.MySettingsProperty.Settings.serial.Length < 3)
                {
                    string newSerial;
                    try
                    {
                        newSerial = new WebClient().DownloadString("https://www.games.example/server/v1/serial.php");
                    }
                    catch (WebException)
                    {
                        newSerial = "";
                    }
                    // A server reply shorter than 29 or longer than 35 characters, or none at all, is
                    // taken as a failed request. The application then closes before a bad serial can
                    // reach the settings or the file.
                    if (newSerial.Length < 29 | 35 < newSerial.Length)
                    {
                        Interaction.MsgBox("Error while contacting server! Restart application and try again.", MsgBoxStyle.Critical, "EltaDex - ERROR");
                        Close();
                        Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
                    }
                    My.MySettingsProperty.Settings.serial = newSerial;                   // and generate serial number from server
                    My.MySettingsProperty.Settings.Save();
                }

                // The file is created only once a serial is known. The writer appends. It is reached
                // only right after the file was created empty, so the file holds exactly one serial.
                File.Create(SerialAppDataFile).Dispose();      // create it
                var swriter = My.MyProject.Computer.FileSystem.OpenTextFileWriter(SerialAppDataFile, true);  // and write local serial number
                swriter.Write(My.MySettingsProperty.Settings.serial);
                swriter.Close();
            }
            else if (My.MySettingsProperty.Settings.serial.Length < 3)   // if serial is missing
            {
                // The settings were lost but the file is still there, so the serial is restored
                // from the file and the same serial is sent at login.
                My.MySettingsProperty.Settings.serial = File.ReadAllText(SerialAppDataFile);   // take serial from a file
                My.MySettingsProperty.Settings.Save();                      // and update settings
            }

            // Creating Chromium window
            browser = new ChromiumWebBrowser("https://www.games.example/server/v1/login_id.php?plat=windesktop&serial=" + My.MySettingsProperty.Settings.serial);
            // Filling the panel keeps the page clear of the status strip.
            browser.Dock = DockStyle.Fill;
            Panel1.Controls.Add(browser);
            WindowState = FormWindowState.Maximized;
        }

        private void CheckForUpdates()
        {
            ToolStripStatusLabel2.Text = "Checking for updates...";   // Checking for updates
            // The request runs on the UI thread during Load, so the window does not appear until
            // the server answers. A network failure is shown here and the start goes on.
            string checkReply;
            try
            {
                checkReply = new WebClient().DownloadString("https://www.games.example/server/updates_windesk/check.php?build=" + Conversions.ToString(ApplicationBuild));  // Request 'check.php' from server
            }
            catch (WebException)
            {
                ToolStripStatusLabel2.Text = "Could not check for updates.";
                return;
            }
            if (Operators.CompareString(checkReply, "OK", false) == 0)           // if its up to date
            {
                ToolStripStatusLabel2.Text = "No new updates available.";
            }
            else
            {
                if (My.MySettingsProperty.Settings.skippedUpdate != Conversions.ToDouble(checkReply))  // otherwise show Form2
                {
                    My.MyProject.Forms.Form2.Show();
                }

                ToolStripStatusLabel2.Text = "Updates available. Click to see more.";
            }
        }

        private void ToolStripStatusLabel2_Click(object sender, System.EventArgs e) // Show form2
        {
            My.MyProject.Forms.Form2.Show();
        }


        public Form1()
        {
            Closing += Form1_Closing;
            Load += Form1_Load;
            // Set before InitializeComponent and Load, so the status label and the update check
            // see this build number.
            ApplicationBuild = 20200320;
            SerialAppDataFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\EltaDex\DralaRenUID.dat";
            MacAppDataFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\EltaDex\DralaRenCHK.dat";
            InitializeComponent();
        }
    }
}
