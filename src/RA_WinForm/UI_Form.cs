using System.Windows.Forms;

namespace SolvoRio.RA_WinForm
{
    public class UI_Form
    {
        /// <summary>
        /// Tells the user something and waits until the message is acknowledged.
        /// </summary>
        public static void XtraDialog_Show_Wait(string _Caption, string _Message)
        {
            MessageBox.Show(_Message, _Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
