using SolvoRio.Library_Resources;
using System.Windows.Forms;

namespace SolvoRio.RA_Resources
{
    public class Win_Form
    {
        /// <summary>
        /// Shows the screen inside the main window, maximized, under the given caption.
        /// </summary>
        public static void Open_TabForm(Form _MainForm, string _Caption, ref Form _ChildForm, WinForm_Style _Style)
        {
            _ChildForm.MdiParent = _MainForm;
            _ChildForm.Text = _Caption;
            _ChildForm.WindowState = FormWindowState.Maximized;
            _ChildForm.Show();
        }
    }
}
