/*
 * Collects the access-code parameters. The constructor fills both combo boxes from the given lists
 * and selects the first entry of each. It then shows and stacks only the rows that apply to the
 * request type and period choice, and fits the form's height to them. Callers read the chosen
 * values through the properties, and every size change reports the new width through
 * OnWidthChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Net2ExpoClient.DAO;
using Net2ExpoClient.Resources;

namespace Net2ExpoClient
{
    /// <summary>
    /// Receives the form and its new outer width in pixels.
    /// </summary>
    public delegate void OnWidthChangedType(object sender, int newWidth);

    /// <summary>
    /// Asks what the access code is for: email address (email only), access level, validity
    /// duration and, with period selection, start and end date.
    /// </summary>
    public partial class ParameterForm : Form
    {
        /// <summary>
        /// Only EMAIL shows the email address row; the other values leave it hidden.
        /// </summary>
        public enum PARAMETER_TYPE
        {
            PRINT,
            EMAIL,
            CLIPBOARD
        }

        private const int ROW_HEIGHT = 32;

        public OnWidthChangedType OnWidthChanged;

        public string EmailAddress
        {
            get { return txtEmailAddress.Text; }
        }

        public DateTime StartDate
        {
            // Date drops the picker's time of day, so a value picked at 14:25 becomes midnight of
            // that day.
            get { return dtpStartDate.Value.Date; }
        }

        public DateTime EndDate
        {
            get { return dtpEndDate.Value.Date; }
        }

        public int AccessLevelId
        {
            // Returns 0 when the list was empty and nothing is selected, otherwise the Id of the
            // chosen item; ValidityDuration follows the same rule.
            get { return cmbAccessLevel.SelectedItem == null ? 0 : ((NameIdItem)cmbAccessLevel.SelectedItem).Id; }
        }

        public int ValidityDuration
        {
            get { return cmbValidityDuration.SelectedItem == null ? 0 : ((NameIdItem)cmbValidityDuration.SelectedItem).Id; }
        }

        public ParameterForm(ToolTip toolTip, PARAMETER_TYPE type, List<NameIdItem> accessLevels, List<NameIdItem> validityDurations, bool periodSelection)
        {
            InitializeComponent();

            Text = Lang.accessCode;
            lblEmailAddress.Text = Lang.emailAddress;
            lblAccessLevel.Text = Lang.accessLevel;
            lblValidityDuration.Text = Lang.validityDuration;
            lblStartDate.Text = Lang.startDate;
            lblEndDate.Text = Lang.endDate;
            btnOk.Text = Lang.ok;
            btnCancel.Text = Lang.cancel;
            toolTip.SetToolTip(txtEmailAddress, Lang.tipEmailAddress);
            toolTip.SetToolTip(cmbAccessLevel, Lang.tipAccessLevel);
            toolTip.SetToolTip(cmbValidityDuration, Lang.tipValidityDuration);
            toolTip.SetToolTip(dtpStartDate, Lang.tipStartDate);
            toolTip.SetToolTip(dtpEndDate, Lang.tipEndDate);

            cmbAccessLevel.Items.AddRange(accessLevels.ToArray());
            cmbValidityDuration.Items.AddRange(validityDurations.ToArray());
            // Selecting only when an item exists avoids the exception that SelectedIndex = 0
            // throws on an empty list.
            if (cmbAccessLevel.Items.Count > 0)
            {
                cmbAccessLevel.SelectedIndex = 0;
            }
            if (cmbValidityDuration.Items.Count > 0)
            {
                cmbValidityDuration.SelectedIndex = 0;
            }

            // Only the rows that apply are shown, stacked from the top.
            var top = 12;
            PlaceRow(lblEmailAddress, txtEmailAddress, type == PARAMETER_TYPE.EMAIL, ref top);
            PlaceRow(lblAccessLevel, cmbAccessLevel, true, ref top);
            PlaceRow(lblValidityDuration, cmbValidityDuration, true, ref top);
            PlaceRow(lblStartDate, dtpStartDate, periodSelection, ref top);
            PlaceRow(lblEndDate, dtpEndDate, periodSelection, ref top);
            // Adds an 8-pixel gap, the OK button and a 12-pixel margin below the last row. For
            // example, with no email or period rows top is 12 + 2 × 32 = 76, giving 76 + 8 + 28 +
            // 12 = 124. The bottom-anchored buttons move with the new height.
            ClientSize = new System.Drawing.Size(ClientSize.Width, top + 8 + btnOk.Height + 12);
        }

        /// <summary>
        /// A hidden row leaves top unchanged, so the next shown row moves up into its place; the
        /// label sits 3 pixels lower to line up with the field's text.
        /// </summary>
        private void PlaceRow(Label label, Control field, bool show, ref int top)
        {
            label.Visible = show;
            field.Visible = show;
            if (show)
            {
                label.Top = top + 3;
                field.Top = top;
                top += ROW_HEIGHT;
            }
        }

        private void ParameterForm_SizeChanged(object sender, EventArgs e)
        {
            // Width is the outer window width, and it is reported on every size change, including
            // height-only ones.
            OnWidthChanged?.Invoke(this, Width);
        }
    }
}
