/*
 * Edits a style's clock layout: whether the clock is digital or analog, whether a ruler is shown,
 * and a list of per-resolution entries with plugin height, clock width, clock center and date
 * offset. Refresh loads an sStyle into the controls and GetPageData writes them back, so Refresh
 * must run before GetPageData. While a resolution is selected, each number box's ValueChanged
 * handler writes straight into the selected sOrientation item in the combo box, which is the
 * page's working copy of the layouts. Adding a resolution swaps the main panel for a full-size
 * input panel and back.
 */
#region

using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using RalleTo.Form_Controls;
using RalleTo.Utils;
using RalleTo.XML_Params;

#endregion

namespace RalleTo.Pages
{
    public partial class StyleLayoutPage : UserControl
    {
        #region Event Handling

        /// <summary>
        /// The BoolEventArgs value is true for a digital clock and false for analog.
        /// </summary>
        public delegate void ClockTypeChangeEventHandler(object sender, BoolEventArgs e);

        public event ClockTypeChangeEventHandler ClockTypeChanged;

        #endregion

        #region Constructors

        public StyleLayoutPage()
        {
            InitializeComponent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Fills every control from _style, reloads the layout list with the current screen size
        /// preselected, raises ClockTypeChanged for listeners, and returns to the main view in case
        /// the add view was left open.
        /// </summary>
        public void Refresh(sStyle _style)
        {
            if (_style.Clock.Layout.DigitalClock.Value)
                cClockType.Value = Enums.ClockType.Digital;
            else
                cClockType.Value = Enums.ClockType.Analog;
            cDisplayRuler.Checked = _style.Clock.Layout.DisplayRuler.Value;
            PrepareLayoutSettings(_style, string.Empty);
            OnRaiseClockTypeChangeEvent(new BoolEventArgs(_style.Clock.Layout.DigitalClock.Value));
            HideAddResolutionDialog();
            cClockType.Focus();
        }

        public void SetFocus()
        {
            cClockType.Focus();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Rebuilds the resolution combo from _style and selects the entry whose Name equals
        /// _selectedLayout. An empty _selectedLayout means the current screen size. If no name
        /// matches, the first entry is selected. If there are no entries, the number boxes are
        /// reset to their minimums.
        /// </summary>
        private void PrepareLayoutSettings(sStyle _style, string _selectedLayout)
        {
            string sCurrentLayout = _selectedLayout;
            if (sCurrentLayout == string.Empty)
                sCurrentLayout = Utils.Utils.getCurrentScreenSize();

            cResolution.Items.Clear();
            int iCurrentIndex = -1;
            for (int i = 0; i < _style.Clock.Layout.Orientation.Count; i++)
            {
                // Each combo item is a new sOrientation built from the style's entry, so edits in
                // this page land on these items until GetPageData copies them back.
                var Layout = new sOrientation(_style.Clock.Layout.Orientation[i]);
                cResolution.Items.Add(Layout);
                if (Layout.Name == sCurrentLayout)
                    iCurrentIndex = i;
            }

            if (iCurrentIndex == -1)
            {
                if (cResolution.Items.Count > 0)
                    iCurrentIndex = 0;
                else
                {
                    // no Layout defined!
                    cPluginHeight.Value = cPluginHeight.Minimum;
                    cClockWidth.Value = cClockWidth.Minimum;
                    cClockCenterX.Value = cClockCenterX.Minimum;
                    cClockCenterY.Value = cClockCenterY.Minimum;
                    cDateOffset.Value = cDateOffset.Minimum;
                    // SelectedItem is now null, so the ValueChanged handlers triggered by the
                    // resets above write nothing back.
                    cResolution.SelectedIndex = -1;
                }
            }

            if (iCurrentIndex != -1)
            {
                cResolution.SelectedIndex = iCurrentIndex;
                // Setting SelectedIndex can already fire cResolution_SelectedIndexChanged. This
                // call ensures the boxes are refreshed even when the index did not change.
                DisplayResolutionParams();
            }

            if (cResolution.Items.Count == 0)
            {
                ResolutionDetails_panel.Enabled = false;
                cDeleteResolution.Enabled = false;
            }
            else
            {
                ResolutionDetails_panel.Enabled = true;
                cDeleteResolution.Enabled = true;
            }

            cClockType.Focus();
        }

        /// <summary>
        /// Copies the selected layout's values into the number boxes. With no selection, a default
        /// sOrientation supplies them. Each assignment is guarded separately: NumericUpDown throws
        /// when a value is outside Minimum..Maximum, so only the failing box falls back to its
        /// Minimum. For example, a plugin height of 0 shows as 1.
        /// </summary>
        private void DisplayResolutionParams()
        {
            var Layout = new sOrientation();
            if (cResolution.SelectedItem != null)
                Layout = (sOrientation)cResolution.SelectedItem;

            try
            {
                cPluginHeight.Value = Layout.PluginHeight.Value;
            }
            catch
            {
                cPluginHeight.Value = cPluginHeight.Minimum;
            }

            try
            {
                cClockWidth.Value = Layout.ClockWidth.Value;
            }
            catch
            {
                cClockWidth.Value = cClockWidth.Minimum;
            }

            try
            {
                cClockCenterX.Value = Layout.ClockCenterPositionX.Value;
            }
            catch
            {
                cClockCenterX.Value = cClockCenterX.Minimum;
            }

            try
            {
                cClockCenterY.Value = Layout.ClockCenterPositionY.Value;
            }
            catch
            {
                cClockCenterY.Value = cClockCenterY.Minimum;
            }
            try
            {
                cDateOffset.Value = Layout.DateOffsetY.Value;
            }
            catch
            {
                cDateOffset.Value = cDateOffset.Minimum;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The wait cursor covers the listeners' work while the event is handled, since they run
        /// synchronously inside this call.
        /// </summary>
        private void cClockType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (cClockType.Value == Enums.ClockType.Analog)
                OnRaiseClockTypeChangeEvent(new BoolEventArgs(false));
            else
                OnRaiseClockTypeChangeEvent(new BoolEventArgs(true));

            Cursor.Current = Cursors.Default;
        }

        protected virtual void OnRaiseClockTypeChangeEvent(BoolEventArgs e)
        {
            // The delegate is copied to a local first so that a handler unsubscribing between the
            // null check and the call cannot leave a null delegate to invoke.
            ClockTypeChangeEventHandler handler = ClockTypeChanged;
            if (handler != null)
                handler(this, e);
        }

        private void cAddResolution_Click(object sender, EventArgs e)
        {
            DisplayAddResolutionDialog();
        }

        private void cDeleteResolution_Click(object sender, EventArgs e)
        {
            if (cResolution.SelectedItem != null)
            {
                var Layout = (sOrientation)cResolution.SelectedItem;
                if (
                    MessageBox.Show(
                        "Please acknowledge that you want to delete all settings for the resolution '" + Layout.Name +
                        "'", "Acknowledge removal", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    // Only the combo item is removed. The style itself changes when GetPageData
                    // rebuilds its list.
                    cResolution.Items.RemoveAt(cResolution.SelectedIndex);

                    if (cResolution.Items.Count > 0)
                        cResolution.SelectedIndex = 0;
                    else
                        cResolution.SelectedIndex = -1;

                    // After the last item is removed, this loads default sOrientation values into
                    // the boxes. The boxes stay enabled.
                    DisplayResolutionParams();
                }
            }
        }

        /// <summary>
        /// Replaces the style's Orientation list with the combo items in the same order, so a combo
        /// index equals a list index. Then it writes the current box values into the selected entry
        /// again.
        /// </summary>
        public void GetPageData(ref sStyle _style)
        {
            if (cClockType.Value == Enums.ClockType.Digital)
                _style.Clock.Layout.DigitalClock.Value = true;
            else
                _style.Clock.Layout.DigitalClock.Value = false;

            _style.Clock.Layout.DisplayRuler.Value = cDisplayRuler.Checked;

            _style.Clock.Layout.Orientation.Clear();
            if (cResolution.Items != null)
            {
                for (int i = 0; i < cResolution.Items.Count; i++)
                {
                    var Layout = (sOrientation)cResolution.Items[i];
                    _style.Clock.Layout.Orientation.Add(Layout);
                }

                if (cResolution.SelectedIndex != -1)
                {
                    _style.Clock.Layout.Orientation[cResolution.SelectedIndex].PluginHeight.Value = Convert.ToInt32(cPluginHeight.Value);
                    _style.Clock.Layout.Orientation[cResolution.SelectedIndex].ClockWidth.Value = Convert.ToInt32(cClockWidth.Value);
                    _style.Clock.Layout.Orientation[cResolution.SelectedIndex].ClockCenterPositionX.Value = Convert.ToInt32(cClockCenterX.Value);
                    _style.Clock.Layout.Orientation[cResolution.SelectedIndex].ClockCenterPositionY.Value = Convert.ToInt32(cClockCenterY.Value);
                    _style.Clock.Layout.Orientation[cResolution.SelectedIndex].DateOffsetY.Value = Convert.ToInt32(cDateOffset.Value);
                }
            }
        }

        /// <summary>
        /// Same write-back pattern as the handlers below: any change goes into the selected item at
        /// once. This is why switching resolutions does not lose edits.
        /// </summary>
        private void cPluginHeight_ValueChanged(object sender, EventArgs e)
        {
            if (cResolution.SelectedItem != null)
                ((sOrientation)cResolution.SelectedItem).PluginHeight.Value = Convert.ToInt32(cPluginHeight.Value);
        }

        private void cClockWidth_ValueChanged(object sender, EventArgs e)
        {
            if (cResolution.SelectedItem != null)
                ((sOrientation)cResolution.SelectedItem).ClockWidth.Value = Convert.ToInt32(cClockWidth.Value);
        }

        private void cClockCenterX_ValueChanged(object sender, EventArgs e)
        {
            if (cResolution.SelectedItem != null)
                ((sOrientation)cResolution.SelectedItem).ClockCenterPositionX.Value = Convert.ToInt32(cClockCenterX.Value);
        }

        private void cClockCenterY_ValueChanged(object sender, EventArgs e)
        {
            if (cResolution.SelectedItem != null)
                ((sOrientation)cResolution.SelectedItem).ClockCenterPositionY.Value = Convert.ToInt32(cClockCenterY.Value);
        }
        private void cDateOffset_ValueChanged(object sender, EventArgs e)
        {
            if (cResolution.SelectedItem != null)
                ((sOrientation)cResolution.SelectedItem).DateOffsetY.Value = Convert.ToInt32(cDateOffset.Value);
        }

        /// <summary>
        /// Switching resolution shows the newly selected item's stored values. Setting them fires
        /// the ValueChanged handlers, which write the same values back to that item.
        /// </summary>
        private void cResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisplayResolutionParams();
        }

        private void AddResolution_Create_button_Click(object sender, EventArgs e)
        {
            // The text "WxH" built from the two inputs is the key matched against each layout's
            // Name, so an existing resolution is selected rather than duplicated.
            string sCurrentLayout = Convert.ToInt32(cWidth.Value) + "x" + Convert.ToInt32(cHeight.Value);
            // If the size already exists, it is simply selected, and values in the width and
            // height boxes change nothing else.
            bool bLayoutExists = false;
            for (int i = 0; i < cResolution.Items.Count; i++)
            {
                var Layout = (sOrientation)cResolution.Items[i];
                if (Layout.Name == sCurrentLayout)
                {
                    cResolution.SelectedIndex = i;
                    DisplayResolutionParams();
                    bLayoutExists = true;
                    break;
                }
            }

            if (!bLayoutExists)
            {
                var NewLayout = new sOrientation(sCurrentLayout);
                // Defaults come from the entered size with integer division. For example, 480x640
                // gives plugin height 480, clock center (240, 240), clock width 360 and date
                // offset 120. Height 1 gives plugin height 0, which DisplayResolutionParams shows
                // as the box minimum of 1.
                int iNewPluginHeight = (Convert.ToInt32(cHeight.Value) * 3 / 4);
                NewLayout.PluginHeight.Value = iNewPluginHeight;
                NewLayout.ClockCenterPositionX.Value = Convert.ToInt32(cWidth.Value) / 2;
                NewLayout.ClockCenterPositionY.Value = iNewPluginHeight / 2;
                NewLayout.ClockWidth.Value = (Convert.ToInt32(cWidth.Value) * 3 / 4);
                NewLayout.DateOffsetY.Value = iNewPluginHeight / 4;

                cResolution.Items.Add(NewLayout);
                // The new item is appended after any existing ones, whatever their sizes.
                cResolution.SelectedIndex = cResolution.Items.IndexOf(NewLayout);
                DisplayResolutionParams();
            }

            HideAddResolutionDialog();
        }

        /// <summary>
        /// The main panel lies over AddResolution_panel at the same location and size. Hiding it
        /// reveals the input view. The width and height boxes keep whatever values were last
        /// entered.
        /// </summary>
        private void DisplayAddResolutionDialog()
        {
            Main_panel.Enabled = false;
            Main_panel.Visible = false;
            ResolutionDetails_panel.Enabled = false;
            ResolutionDetails_panel.Visible = false;
        }

        /// <summary>
        /// Restores the main panel over the input view.
        /// </summary>
        private void HideAddResolutionDialog()
        {
            Main_panel.Enabled = true;
            Main_panel.Visible = true;
            // With no resolutions the detail fields stay disabled, as PrepareLayoutSettings left them.
            ResolutionDetails_panel.Enabled = cResolution.Items.Count > 0;
            ResolutionDetails_panel.Visible = true;
        }

        /// <summary>
        /// Cancel only closes the add view.
        /// </summary>
        private void AddResolution_Cancel_button_Click(object sender, EventArgs e)
        {
            HideAddResolutionDialog();
        }

        #endregion
    }
}
