namespace SolvoRio.RA_Menu
{
    /// <summary>
    /// The wait form shown over a screen while it opens, loads or posts.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
