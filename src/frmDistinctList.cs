/*
 * Shows text in a full-window rich text box whose key handler blocks typing.
 */
using System.Windows.Forms;

namespace IISLogViewer
{
    public partial class frmDistinctList : Form
    {
        public frmDistinctList()
        {
            InitializeComponent();
        }

        private void RTF_KeyDown(object sender, KeyEventArgs e)
        {
            // PageUp through the arrow keys pass through, while every other key is suppressed once
            // Escape, Ctrl+A or Ctrl+C on a non-empty selection is handled.
            if (e.KeyCode >= Keys.PageUp && e.KeyCode <= Keys.Down) return;
            if (e.KeyCode == Keys.Escape) this.Close();
            if (e.Control && e.KeyCode == Keys.A) RTF.SelectAll();
            if (e.Control && e.KeyCode == Keys.C && RTF.SelectionLength > 0) Clipboard.SetText(RTF.SelectedText);
            e.SuppressKeyPress = true;

        }
    }
}
