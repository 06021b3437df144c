using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IISLogViewer;

namespace Example
{
    /// <summary>
    /// Shows one line per file of the folder given on the command line in the Distinct List window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            frmDistinctList form = new frmDistinctList();
            form.RTF.Text = string.Join("\n", new DirectoryInfo(args[0]).GetFiles().Select(fi => new ExtendedFileInfo(fi).Title));
            Application.Run(form);
        }
    }
}
