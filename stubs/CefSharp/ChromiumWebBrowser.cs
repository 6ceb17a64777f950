// Stand-in for the CefSharp Chromium engine's browser control: shows the page's address and text,
// loaded with a plain WebClient request; no HTML is rendered.
using System;
using System.Net;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : TextBox
    {
        public ChromiumWebBrowser(string address)
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = ScrollBars.Both;
            string page;
            try
            {
                page = new WebClient().DownloadString(address);
            }
            catch (WebException ex)
            {
                // Shown in place of the page, as a browser shows an error page.
                page = ex.Message;
            }

            Text = address + Environment.NewLine + Environment.NewLine + page;
        }
    }
}
