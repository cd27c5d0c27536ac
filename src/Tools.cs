using System;
using System.Diagnostics;

namespace DecrypterComponents
{
    public static class Tools
    {
        /// <summary>
        /// Opens the link in the default browser. A link without a scheme, such as the status
        /// bar's "www.ralnetro.com", gets "https://", and the ransomware name tells the site which
        /// decryptor sent the visitor.
        /// </summary>
        public static void OpenHyperlink(string url, string ransomwareName)
        {
            string link = url.Contains("://") ? url : "https://" + url;
            link += (link.Contains("?") ? "&" : "?") + "utm_source=" + Uri.EscapeDataString(ransomwareName);

            // Mono on Linux does not hand a URL to the desktop, so xdg-open does it there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", link);
            else
                Process.Start(link);
        }
    }
}
