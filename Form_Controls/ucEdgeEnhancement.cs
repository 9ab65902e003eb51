using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
    /// <summary>
    /// Item positions map directly onto eEdgeEnhancement values, so the items must stay in enum
    /// order.
    /// </summary>
    public class ucEdgeEnhancement : System.Windows.Forms.ComboBox
    {
        #region Constructor

        public ucEdgeEnhancement()
        {
            InitializeComponent();

            // Starts on "None", the first item, so a new control never reports an empty selection.
            SelectedIndex = 0;
        }

        #endregion

        #region Component Designer classes

        private void InitializeComponent()
        {
            SuspendLayout();

            Items.Add ("None");
            Items.Add ("Darker");
            Items.Add ("Lighter");
            Items.Add ("Contrast");
            Items.Add ("Emphasize");

            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Size = new System.Drawing.Size (100, 22);
            ResumeLayout(false);
        }

        #endregion

        #region Attributes

        public Enums.eEdgeEnhancement Value
        {
            get
            {
                return (Enums.eEdgeEnhancement)SelectedIndex;
            }
            set
            {
                try
                {
                    // An index outside the item range throws, and the catch leaves the current
                    // selection as it was.
                    SelectedIndex = (int)value;
                }
                catch
                {}
            }
        }

        #endregion
    }
}
