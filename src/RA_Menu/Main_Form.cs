/*
 * Builds the main window in code: a menu strip with a posting entry and two history inquiry
 * entries, each handing this form to a static opener, and MDI container settings so those screens
 * open inside it.
 */
using DevExpress.XtraEditors;
using SolvoRio.RA_Menu.EMS_House;
using System.Windows.Forms;

namespace SolvoRio.RA_Menu
{
    /// <summary>
    /// The main window: its menu opens each screen as a tab inside it.
    /// </summary>
    public class Main_Form : XtraForm
    {
        public Main_Form()
        {
            ToolStripMenuItem _EMSHouse = new ToolStripMenuItem("EMS House");
            _EMSHouse.DropDownItems.Add("Post to History", null, (sender, e) => Posting.PostToHistory(this));
            ToolStripMenuItem _Inquiry = new ToolStripMenuItem("History Inquiry");
            _Inquiry.DropDownItems.Add("By SCN No", null, (sender, e) => HistoryInquiry.BySCNNo(this));
            _Inquiry.DropDownItems.Add("By House BL", null, (sender, e) => HistoryInquiry.By_HouseBL(this));

            MenuStrip _Menu = new MenuStrip();
            _Menu.Items.AddRange(new ToolStripItem[] { _EMSHouse, _Inquiry });
            MainMenuStrip = _Menu;
            Controls.Add(_Menu);
            // Must be true before any child form takes this form as its MdiParent, or WinForms
            // throws.
            IsMdiContainer = true;
            Text = "uCustoms House";
            WindowState = FormWindowState.Maximized;
        }
    }
}
