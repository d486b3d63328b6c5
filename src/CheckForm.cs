/*
 * Checks a VAT number against an online validation service and shows the outcome. Picking a
 * country in the combo box seeds the number box with its two-letter prefix. The Validate button,
 * or Enter in the number box, normalizes and format-checks the input, then calls
 * checkVatService.checkVat synchronously with the input controls disabled. The outcome is stored
 * in checkResult through showResult, and the three radio buttons are always re-derived from that
 * one string.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;

namespace vatchecker
{
    public partial class CheckForm : Form
    {
        /// <summary>
        /// Holds "", "valid", "invalid" or "failed". If the user clicks a radio button, the
        /// CheckedChanged handler re-applies this value, so the shown result cannot be changed by
        /// hand.
        /// </summary>
        private string checkResult = "";

        public CheckForm()
        {
            InitializeComponent();

            // Index 0 is the automatic-detection entry, which the change handler skips, so the
            // number box starts empty.
            this.countryCodeComboBox.SelectedIndex = 0;
        }

        private void countryCodeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.countryCodeComboBox.SelectedIndex > 0)
            {
                // Items read "CC-Name", so "DE-Germany" gives "DE". This replaces the whole text,
                // so any number already typed is discarded.
                this.vatNumberTextBox.Text = this.countryCodeComboBox.Text.Substring(0, 2).ToUpper();
            }
        }

        private void showResult(string result)
        {
            checkResult = result;
            this.validRadioButton_CheckedChanged(null, null);
            // Lets the radio buttons repaint before the blocking service call that follows.
            Application.DoEvents();
        }

        private void enableControls(bool flag)
        {
            this.countryCodeComboBox.Enabled = flag;
            this.vatNumberTextBox.Enabled = flag;
            this.validateButton.Enabled = flag;
            this.validRadioButton.Enabled = flag;
            this.invalidRadioButton.Enabled = flag;
            this.failedRadioButton.Enabled = flag;
            this.nameTextBox.Enabled = flag;
            this.addressTextBox.Enabled = flag;
            if (!flag)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
            // Update and DoEvents repaint the disabled controls and the wait cursor before the UI
            // thread blocks on the synchronous call.
            this.Update();
            Application.DoEvents();
        }

        private void validateButton_Click(object sender, EventArgs e)
        {
            // Uppercases the input and strips every space, so "de 123 4567 89" becomes
            // "DE123456789".
            this.vatNumberTextBox.Text = this.vatNumberTextBox.Text.Trim().ToUpper();
            while (this.vatNumberTextBox.Text.IndexOf(" ") >= 0)
            {
                this.vatNumberTextBox.Text = this.vatNumberTextBox.Text.Replace(" ", "");
            }
            this.vatNumberTextBox.Text = this.vatNumberTextBox.Text.Trim();
            // At least four characters are needed: two for the country code and two for the
            // shortest number the later pattern allows.
            if (string.IsNullOrEmpty(this.vatNumberTextBox.Text) || this.vatNumberTextBox.Text.Length < 4)
            {
                MessageBox.Show("Please input a valid VAR Number.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Splits by position. "DE123456789" gives "DE" and "123456789".
            string countryCode = this.vatNumberTextBox.Text.Substring(0, 2);
            string vatNumber = this.vatNumberTextBox.Text.Substring(2);
            countryCode = countryCode.Trim();
            vatNumber = vatNumber.Trim();

            if (!Regex.IsMatch(countryCode, "^[A-Z]{2}$"))
            {
                MessageBox.Show("Invalid Country Code.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The number part must be 2 to 12 characters, drawn from letters, digits, '+', '*' and
            // '.'.
            if (!Regex.IsMatch(vatNumber, @"^[0-9A-Za-z\+\*\.]{2,12}$"))
            {
                MessageBox.Show("Invalid VAR Number.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Austrian numbers get a leading U, so "AT12345678" is sent as "U12345678".
            if (countryCode.Equals("AT") && !vatNumber.StartsWith("U"))
            {
                vatNumber = "U" + vatNumber;
            }
            // Shows the normalized form, e.g. "AT U12345678", which the result messages repeat.
            this.vatNumberTextBox.Text = countryCode + " " + vatNumber;

            bool valid = false;
            string name = string.Empty;
            string addr = string.Empty;
            // Clears any earlier result and details before the new call, so a failure cannot leave
            // stale data on screen.
            this.showResult("");
            this.nameTextBox.Text = "";
            this.addressTextBox.Text = "";
            this.enableControls(false);
            try
            {                
                checkVatService client = new checkVatService();
                // The code and number are passed by ref, so the call may overwrite them. Validity,
                // name and address come back as out values.
                client.checkVat(ref countryCode, ref vatNumber, out valid, out name, out addr);
                if (valid)
                {
                    name = name.Trim();
                    addr = addr.Trim();
                    // A "---" placeholder from the service is shown as "Not processed".
                    if (name == "---")
                    {
                        name = "Not processed";
                    }
                    if (addr == "---")
                    {
                        addr = "Not processed";
                    }

                    // Collapses runs of empty lines, so "A\n\n\nB" becomes "A\nB". Then one edge
                    // newline is dropped and "\n" becomes "\r\n", which the multiline TextBox
                    // needs to break lines.
                    while (addr.IndexOf("\n\n") >= 0)
                    {
                        addr = addr.Replace("\n\n", "\n");
                    }

                    if (addr.StartsWith("\n"))
                    {
                        addr = addr.Substring(1);
                    }

                    if (addr.EndsWith("\n"))
                    {
                        addr = addr.Substring(0, addr.Length - 1);
                    }

                    addr = addr.Replace("\n", "\r\n");

                    this.nameTextBox.Text = name;
                    this.addressTextBox.Text = addr;
                    
                    this.showResult("valid");
                    MessageBox.Show("Yes, \"" + this.vatNumberTextBox.Text + "\" is a valid VAT number.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    this.showResult("invalid");
                    MessageBox.Show("No, \"" + this.vatNumberTextBox.Text + "\" is a invalid VAT number.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                // Service faults arrive as exception messages. The known codes get an explanation
                // appended, and any other message is shown unchanged.
                this.showResult("failed");
                string error = ex.Message;
                if (error == "INVALID_INPUT")
                {
                    error += ": The provided CountryCode is invalid or the VAT number is empty;";
                }

                if (error == "SERVICE_UNAVAILABLE")
                {
                    error += ": The SOAP service is unavailable, try again later;";
                }

                if (error == "MS_UNAVAILABLE")
                {
                    error += ": The Member State service is unavailable, try again later or with another Member State;";
                }

                if (error == "TIMEOUT")
                {
                    error += ": The Member State service could not be reach in time, try again later or with another Member State;";
                }

                if (error == "SERVER_BUSY")
                {
                    error += ": The service can't process your request. Try again latter.";
                }

                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success, on the invalid result and on failure, so the form never stays
                // disabled.
                this.enableControls(true);
            }
        }

        private void validRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // At most one button ends up checked. An empty checkResult clears all three.
            this.validRadioButton.Checked = checkResult == "valid";
            this.invalidRadioButton.Checked = checkResult == "invalid";
            this.failedRadioButton.Checked = checkResult == "failed";
        }

        private void vatNumberTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled stops further processing of Enter. Validation then runs
                // exactly as a button click would.
                e.Handled = true;
                this.validateButton_Click(null, null);
            }
        }

        private void homepageLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any failure to launch the page is silently ignored.
                Process.Start("www.product-home.example");
            }
            catch
            {
            }
        }
    }
}
