/*
 * Checks that the Distinct List window's text box lets keys move and select while suppressing copy
 * and editing keys, and that Escape closes the form.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IISLogViewer.Tests
{
    public class frmDistinctListTests
    {
        // Raises the RichTextBox's KeyDown event, so the handler runs as the designer wires it.
        static bool Suppressed(frmDistinctList form, Keys keys)
        {
            KeyEventArgs e = new KeyEventArgs(keys);
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.RTF, new object[] { e });
            return e.SuppressKeyPress;
        }

        [Fact]
        public void KeysMoveSelectAndCloseButNeverEdit()
        {
            frmDistinctList form = new frmDistinctList();
            form.RTF.Text = "a.log (1.5 KB)\nb.log (3 Bytes)";
            form.Show();

            Assert.True(Suppressed(form, Keys.Control | Keys.C));
            Assert.True(Suppressed(form, Keys.X));
            Assert.False(Suppressed(form, Keys.PageUp));
            Assert.False(Suppressed(form, Keys.Shift | Keys.Down));
            // Ctrl+A is suppressed yet still selects all the text, as the next assertion checks.
            Assert.True(Suppressed(form, Keys.Control | Keys.A));
            Assert.Equal(form.RTF.Text, form.RTF.SelectedText);
            Suppressed(form, Keys.Escape);
            // Closing a shown form disposes it, so IsDisposed confirms Escape closed it.
            Assert.True(form.IsDisposed);
        }
    }
}
