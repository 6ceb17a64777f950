/*
 * Asks the update server whether the build that Form1 is running is current and shows the answer.
 * A reply of "OK" means the build is current. Any other reply is read as the newest build number,
 * shown, and kept so the skip button can save it to settings. When the request fails or the build
 * is current, the skip button is disabled, so a click can only ever save a build number that was
 * parsed from a reply.
 */
using System.Net;
using Microsoft.VisualBasic.CompilerServices;

namespace EltaDex
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays 0 unless the reply was a build number.
        /// </summary>
        private int LatestBuild;

        private void Form2_Load(object sender, System.EventArgs e)
        {
            // The same request as Form1's update check
            string checkReply;
            try
            {
                checkReply = new WebClient().DownloadString("https://www.games.example/server/updates_windesk/check.php?build=" + Conversions.ToString(My.MyProject.Forms.Form1.ApplicationBuild));
            }
            catch (WebException)
            {
                Label1.Text = "Could not check for updates.";
                Button1.Enabled = false;
                return;
            }
            // A false textCompare argument makes this an exact, case-sensitive match, so only the
            // literal "OK" counts as current.
            if (Operators.CompareString(checkReply, "OK", false) == 0)           // if its up to date
            {
                Label1.Text = "No new updates available.";
                Button1.Enabled = false;
            }
            else
            {
                LatestBuild = Conversions.ToInteger(checkReply);
                Label1.Text = "Build " + checkReply + " is available at www.games.example.";
            }
        }

        private void Button1_Click(object sender, System.EventArgs e) // Skip this update
        {
            // Save runs before Close so the skipped build is kept on disk even if the program
            // exits right after.
            My.MySettingsProperty.Settings.skippedUpdate = LatestBuild;
            My.MySettingsProperty.Settings.Save();
            Close();
        }

        public Form2()
        {
            Load += Form2_Load;
            InitializeComponent();
        }
    }
}
