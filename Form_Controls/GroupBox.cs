namespace RalleTo.Form_Controls
{
    /// <summary>
    /// The captioned frame that the pages draw behind a group of their controls.
    /// </summary>
    public class GroupBox : System.Windows.Forms.GroupBox
    {
    }
}
