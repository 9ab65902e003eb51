/*
 * A drop-down-only combo box that offers three mail display choices and exposes the selected
 * position as the eMailDisplay enum. InitializeComponent fills the list, and the constructor then
 * selects the first entry, No. Value maps between position and enum by casting, and Text selects
 * by the item's wording.
 */
using System.Windows.Forms;
using System.Drawing;
using RalleTo.Utils;

namespace RalleTo.Form_Controls
{
    public class ucMailDisplay : System.Windows.Forms.ComboBox
    {
        #region Constructor

        public ucMailDisplay()
        {
            InitializeComponent();

            // Relies on the items added just above; with an empty list, index 0 would be out of
            // range.
            SelectedIndex = 0;
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer classes

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            SuspendLayout();

            Items.Add ("No");
            Items.Add ("Yes, summary");
            Items.Add ("Yes, separate");

            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Size = new System.Drawing.Size (100, 22);
            ResumeLayout(false);
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Positions 0, 1 and 2 are cast straight to the enum, so the three items must stay in the
        /// enum's order. An invalid value on set is swallowed and the old selection is kept.
        /// </summary>
        public RalleTo.Utils.Enums.eMailDisplay Value
        {
            get
            {
                try
                {
                    return (Enums.eMailDisplay)SelectedIndex;
                }
                catch
                {
                    return Enums.eMailDisplay.No;
                }
            }
            set
            {
                try
                {
                    SelectedIndex = (int)value;
                }
                catch
                {}
            }
        }

        public override string Text
        {
            get
            {
                try
                {
                    return (string)SelectedItem;
                }
                catch
                {
                    return string.Empty;
                }
            }
            set
            {
                // Null means No. Comparison ignores case, so "yes, SUMMARY" selects index 1, while
                // partial text such as "Yes" matches nothing and changes nothing.
                if (value == null)
                {
                    value = "No";
                }

                for (int i = 0; i <  Items.Count; i++)
                {
                    if (string.Compare(value, (string)Items[i], true) == 0)
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Shadows the base Items: the getter returns the underlying collection and the setter
        /// discards what it is given.
        /// </summary>
        public new System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get
            {
                return (base.Items);
            }
            set
            {
            }
        }


        #endregion
    }
}
