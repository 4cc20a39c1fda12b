// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), which is not served here.
// It is not a report renderer: it holds only the members 001_AppBase calls, so the code that
// exports a viewer's report can run. Render returns an empty file of the asked format.
using System;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>Viewer control; shows nothing, holds its local report.</summary>
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return localReport; }
        }
    }

    /// <summary>A report processed on this machine.</summary>
    public class LocalReport
    {
        /// <summary>
        /// No rendering is done here: gives back an empty byte array, with the MIME type and
        /// extension of the format asked for and no streams or warnings.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            switch ((format ?? string.Empty).ToUpperInvariant())
            {
                case "EXCEL":
                    mimeType = "application/vnd.ms-excel";
                    fileNameExtension = "xls";
                    break;
                default:
                    mimeType = "application/octet-stream";
                    fileNameExtension = string.Empty;
                    break;
            }
            encoding = null;
            streams = new string[0];
            warnings = new Warning[0];
            return new byte[0];
        }
    }

    /// <summary>A warning raised while rendering; the stand-in raises none.</summary>
    [Serializable]
    public sealed class Warning
    {
    }
}
