/*
 * Menu handlers that each cast the main window to a Form, show a wait form over it, build a
 * history inquiry child form and open it as a sub-form tab if the flag left by its constructor is
 * still true, then close the wait form.
 */
using DevExpress.XtraSplashScreen;
using SolvoRio.EMS_Hse;
using SolvoRio.EMS_Hse.History;
using SolvoRio.Library_Resources;
using System.Windows.Forms;


namespace SolvoRio.RA_Menu.EMS_House
{
    public class HistoryInquiry
    {

        public static void BySCNNo(object frmMain)
        {
            // The cast throws InvalidCastException if frmMain is not a Form.
            Form MainFrm = (Form)frmMain;

            SplashScreenManager.ShowForm(MainFrm, typeof(WaitForm1), true, true, false);
            SplashScreenManager.Default.SetWaitFormDescription("Opening " + " History Inquiry By SCN No ");

            bool State = true;

            // State starts true and is passed by reference, so this constructor can set it false
            // to keep the tab from opening.
            Form frmChild = new SolvoRio.EMS_Hse.History.Inquiry_BySCN(ref State);
            if (State)
            {
                SolvoRio.RA_Resources.Win_Form.Open_TabForm(MainFrm, " History Inquiry By SCN No ", ref frmChild, WinForm_Style.SubForm);
            }


            // Runs whether or not the tab opened, so the wait form is closed in both outcomes.
            SplashScreenManager.CloseForm(false);
        }

        public static void By_HouseBL(object frmMain)
        {
            Form MainFrm = (Form)frmMain;

            SplashScreenManager.ShowForm(MainFrm, typeof(WaitForm1), true, true, false);
            SplashScreenManager.Default.SetWaitFormDescription("Opening " + " History Inquiry By House BL ");

            bool State = true;

            // Same sequence as BySCNNo, with the house BL inquiry form instead.
            Form frmChild = new SolvoRio.EMS_Hse.History.Inquiry_ByHouseTrx(ref State);
            if (State)
            {
                SolvoRio.RA_Resources.Win_Form.Open_TabForm(MainFrm, " History Inquiry By House BL ", ref frmChild, WinForm_Style.SubForm);
            }


            SplashScreenManager.CloseForm(false);
        }

    }
}
