/*
 * Runs the program's default Form1 instance through Show, then checks its status labels, settings,
 * written files and any Form2 window it opens. Each case gets a new temporary folder for Form1's
 * files and cleared serial and skipped-update settings. Dispose closes every open form and deletes
 * the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CefSharp.WinForms;
using EltaDex;
using Xunit;

// The forms are default instances shared by the whole program, so the cases run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EltaDexTests : IDisposable
{
    /// <summary>
    /// The cases expect the update check to report this build as the newest.
    /// </summary>
    private const int LatestBuild = 20200320; // the server stand-in's default
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private Form1 form;

    public EltaDexTests()
    {
        Directory.CreateDirectory(folder);
        // Cleared so that a serial or skipped build saved by an earlier case cannot change what
        // Show does.
        EltaDex.My.MySettingsProperty.Settings.serial = "";
        EltaDex.My.MySettingsProperty.Settings.skippedUpdate = 0;
        form = DefaultForm1();
    }

    // The default instance, as the program starts it, with its files in the temporary folder.
    private Form1 DefaultForm1()
    {
        Form1 form1 = EltaDex.My.MyProject.Forms.Form1;
        form1.SerialAppDataFile = Path.Combine(folder, "DralaRenUID.dat");
        form1.MacAppDataFile = Path.Combine(folder, "DralaRenCHK.dat");
        return form1;
    }

    public void Dispose()
    {
        // ToList copies the forms first, because disposing a form removes it from OpenForms while
        // the loop would still be enumerating it.
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
        {
            open.Dispose();
        }
        Directory.Delete(folder, true);
    }

    private static Form2 OpenForm2()
    {
        // Returns null when no Form2 is open and throws if more than one is open.
        return Application.OpenForms.OfType<Form2>().SingleOrDefault();
    }

    [Fact]
    public void GetHashIsUppercaseMd5OfUtf8()
    {
        Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Form1.GetHash("abc"));
    }

    /// <summary>
    /// The second row, for example, runs build 20200101 with nothing skipped, so Form2 opens. The
    /// third row skips LatestBuild, so the label still offers the update but Form2 stays closed.
    /// </summary>
    [Theory]
    [InlineData(LatestBuild, 0, "No new updates available.", false)]
    [InlineData(20200101, 0, "Updates available. Click to see more.", true)]
    [InlineData(20200101, LatestBuild, "Updates available. Click to see more.", false)]
    public void UpdateCheckAtStart(int build, int skipped, string status, bool form2Opens)
    {
        EltaDex.My.MySettingsProperty.Settings.skippedUpdate = skipped;
        form.ApplicationBuild = build;
        form.Show();
        Assert.Equal("EltaDex, build " + build, form.ToolStripStatusLabel1.Text);
        Assert.Equal(status, form.ToolStripStatusLabel2.Text);
        Assert.Equal(form2Opens, OpenForm2() != null);
    }

    [Fact]
    public void UnreachableServerStillOpensLoginAndUpdateWindow()
    {
        EltaDex.My.MySettingsProperty.Settings.serial = "A SERIAL FROM AN EARLIER START";
        System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
        // Sending requests to a port with no listener makes every request fail. The saved serial
        // lets the login page load without a server reply.
        System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:9"); // nothing answers there
        try
        {
            form.Show();
            // The click opens Form2, whose own check also fails, which leaves its skip button
            // disabled.
            form.ToolStripStatusLabel2.PerformClick();
        }
        finally
        {
            System.Net.WebRequest.DefaultWebProxy = proxy;
        }
        Assert.Equal("Could not check for updates.", form.ToolStripStatusLabel2.Text);
        Assert.IsType<ChromiumWebBrowser>(Assert.Single(form.Panel1.Controls.Cast<Control>()));
        Assert.False(OpenForm2().Button1.Enabled);
    }

    [Fact]
    public void SerialComesFromServerThenIsRestoredFromFile()
    {
        form.Show();
        string serial = EltaDex.My.MySettingsProperty.Settings.serial;
        Assert.InRange(serial.Length, 29, 35);
        Assert.Equal(serial, File.ReadAllText(form.SerialAppDataFile));

        form.Dispose();
        EltaDex.My.MySettingsProperty.Settings.serial = "";
        // Reading the default instance after Dispose yields a new Form1, so this start has no
        // serial in settings and must read it back from the file.
        form = DefaultForm1();
        form.Show();
        Assert.Equal(serial, EltaDex.My.MySettingsProperty.Settings.serial);
    }

    [Fact]
    public void MacFileIsWrittenOnlyWhenMissing()
    {
        form.Show();
        string macs = File.ReadAllText(form.MacAppDataFile);
        foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces().Where(a => a.NetworkInterfaceType == NetworkInterfaceType.Ethernet))
        {
            Assert.Contains(adapter.GetPhysicalAddress().ToString(), macs);
        }

        form.Dispose();
        // The file is replaced before the next start, which must leave an existing file unchanged.
        File.WriteAllText(form.MacAppDataFile, "KEPT");
        form = DefaultForm1();
        form.Show();
        Assert.Equal("KEPT", File.ReadAllText(form.MacAppDataFile));
    }

    [Fact]
    public void BrowserFillsPanelWithLoginPage()
    {
        form.Show();
        string serial = EltaDex.My.MySettingsProperty.Settings.serial;
        var browser = Assert.IsType<ChromiumWebBrowser>(Assert.Single(form.Panel1.Controls.Cast<Control>()));
        Assert.Equal(DockStyle.Fill, browser.Dock);
        Assert.Contains("login_id.php?plat=windesktop&serial=" + serial, browser.Text);
        Assert.Contains("Serial: " + serial, browser.Text);
    }

    [Fact]
    public void UpdateLabelOpensForm2AndSkipStoresLatestBuild()
    {
        form.ApplicationBuild = 20200101;
        form.Show();
        // Closes the Form2 opened at startup, so that the click opens the only one and OpenForm2
        // finds just that window.
        OpenForm2().Dispose();
        form.ToolStripStatusLabel2.PerformClick();
        OpenForm2().Button1.PerformClick();
        Assert.Equal(LatestBuild, EltaDex.My.MySettingsProperty.Settings.skippedUpdate);
        // Clicking skip closes Form2, and closing a form shown without a modal dialog disposes it,
        // so no Form2 remains open.
        Assert.Null(OpenForm2());
    }
}
