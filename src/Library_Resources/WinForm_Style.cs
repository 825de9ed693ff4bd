namespace SolvoRio.Library_Resources
{
    /// <summary>
    /// How a screen opens: SubForm opens it as a tab inside the main window.
    /// </summary>
    public enum WinForm_Style
    {
        SubForm
    }
}
