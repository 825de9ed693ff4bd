/*
 * Menu handler that shows a wait form over the main window, builds the posting-to-history form
 * with a flag passed by reference, opens it as a sub-form tab only if the flag stayed true, then
 * closes the wait form.
 */
using DevExpress.XtraSplashScreen;
using SolvoRio.EMS_Hse;
using SolvoRio.Library_Resources;
using System.Windows.Forms;

namespace SolvoRio.RA_Menu.EMS_House
{
    public class Posting
    {
        public static void PostToHistory(object frmMain)
        {
            Form MainFrm = (Form)frmMain;

            SplashScreenManager.ShowForm(MainFrm, typeof(WaitForm1), true, true, false);
            SplashScreenManager.Default.SetWaitFormDescription("Opening "+" PostingTo History ");

            bool State = true;

            Form frmChild = new SolvoRio.uCustomsHse.Posting.PostingToHistory(ref State);
            if (State)
            {
                SolvoRio.RA_Resources.Win_Form.Open_TabForm(MainFrm, " PostingTo History ", ref frmChild, WinForm_Style.SubForm);
            }


            SplashScreenManager.CloseForm(false);
        }
    }
 
}
