namespace RalleTo.Form_Controls
{
    /// <summary>
    /// Lists the names of the font families installed on the machine, one string per item.
    /// </summary>
    public class ucFont : System.Windows.Forms.ComboBox
    {
        #region Constructor

        public ucFont()
        {
            InitializeComponent();
        }

        #endregion

        #region Component Designer classes

        private void InitializeComponent()
        {
            SuspendLayout();

            foreach (System.Drawing.FontFamily family in System.Drawing.FontFamily.Families)
            {
                Items.Add (family.Name);
            }

            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Size = new System.Drawing.Size (100, 22);
            ResumeLayout(false);
        }

        #endregion
    }
}
