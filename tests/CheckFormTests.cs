using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vatchecker.Tests
{
    // Runs the VIES stand-in from stubs/vies at the address that this project's App.config names.
    public class ViesStandIn : IDisposable
    {
        private readonly Process process;

        public ViesStandIn()
        {
            int port = new Uri(ConfigurationManager.AppSettings["checkVatServiceUrl"]).Port;
            // vies.exe is started through mono from the test output folder, with the port as its
            // only argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "vies.exe " + port);
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            this.process = Process.Start(start);
            // Its first line says that it listens.
            this.process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            this.process.Kill();
        }
    }

    public class CheckFormTests : IClassFixture<ViesStandIn>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test starts from a new
        /// form.
        /// </summary>
        private readonly CheckForm form = new CheckForm();
        /// <summary>
        /// Text of the last message box that validate closed; it keeps an earlier value when no box
        /// opens.
        /// </summary>
        private string message;

        public CheckFormTests(ViesStandIn standIn)
        {
            this.form.Show();
        }

        public void Dispose()
        {
            this.form.Dispose();
        }

        /// <summary>
        /// Reads a private field of the form by name; a name with no such field leaves GetField
        /// null, so the call throws NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private T control<T>(string name)
        {
            return (T)typeof(CheckForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
        }

        // Types the number and clicks Validate (or runs press instead), closing each message box
        // that opens; returns their captions and keeps the last one's text.
        private string validate(string typed, Action press = null)
        {
            List<string> captions = new List<string>();
            this.control<TextBox>("vatNumberTextBox").Text = typed;
            // A Windows Forms timer ticks on the UI thread, so it still runs inside the modal loop
            // of a message box that the click opens and blocks on.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // ToList copies the open forms first, since closing a box changes
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != this.form).ToList())
                {
                    captions.Add(box.Text);
                    // Mono's message box keeps its text in this field.
                    this.message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            (press ?? this.control<Button>("validateButton").PerformClick)();
            timer.Dispose();
            // Captions are joined with commas: one Warning box gives "Warning", and no box gives
            // an empty string.
            return string.Join(",", captions);
        }

        private string result()
        {
            // Names of the checked outcome buttons, comma-joined; empty when none is checked.
            return string.Join(",", new[] { "validRadioButton", "invalidRadioButton", "failedRadioButton" }.Where(name => this.control<RadioButton>(name).Checked));
        }

        [Fact]
        public void mainWindowOpens()
        {
            Assert.Equal("VAT Checker", this.form.Text);
            Assert.Equal(16, this.form.Icon.Width);
            Assert.Equal("(detect automatically)", this.control<ComboBox>("countryCodeComboBox").Text);
            Assert.Equal("", this.control<TextBox>("vatNumberTextBox").Text);
        }

        [Fact]
        public void pickingCountryPutsItsPrefix()
        {
            ComboBox countries = this.control<ComboBox>("countryCodeComboBox");
            TextBox vatNumber = this.control<TextBox>("vatNumberTextBox");
            vatNumber.Text = "FR123";
            // Picking Germany replaces the whole text with its prefix, dropping "FR123"; picking
            // entry 0, the automatic choice, leaves "DE123" alone.
            countries.SelectedIndex = countries.Items.IndexOf("DE-Germany");
            Assert.Equal("DE", vatNumber.Text);
            vatNumber.Text = "DE123";
            countries.SelectedIndex = 0;
            Assert.Equal("DE123", vatNumber.Text);
        }

        [Fact]
        public void listedNumberIsValid()
        {
            // Spaces and lower case are accepted; the message shows the number normalised to "DE
            // 123456789".
            Assert.Equal("Information", this.validate(" de 123 456 789 "));
            Assert.Equal("validRadioButton", this.result());
            Assert.Equal("Yes, \"DE 123456789\" is a valid VAT number.", this.message);
            Assert.Equal("Muster Handels GmbH", this.control<TextBox>("nameTextBox").Text);
            Assert.Equal("Musterstrasse 1\r\n10115 Berlin", this.control<TextBox>("addressTextBox").Text);
        }

        [Fact]
        public void undisclosedDetailsAreNotProcessed()
        {
            Assert.Equal("Information", this.validate("ESB12345678"));
            Assert.Equal("Not processed", this.control<TextBox>("nameTextBox").Text);
            Assert.Equal("Not processed", this.control<TextBox>("addressTextBox").Text);
        }

        [Fact]
        public void austrianNumberGetsItsU()
        {
            Assert.Equal("Information", this.validate("AT12345678"));
            Assert.Equal("validRadioButton", this.result());
            // Typed without the U, the number comes back shown with a space and a U inserted after
            // the prefix.
            Assert.Equal("AT U12345678", this.control<TextBox>("vatNumberTextBox").Text);
        }

        [Fact]
        public void unlistedNumberIsInvalid()
        {
            // A valid check first fills the name and address, so the assertions below show that an
            // invalid result clears them.
            this.validate("DE123456789");
            Assert.Equal("Warning", this.validate("DE999999999"));
            Assert.Equal("invalidRadioButton", this.result());
            Assert.Equal("", this.control<TextBox>("nameTextBox").Text);
            Assert.Equal("", this.control<TextBox>("addressTextBox").Text);
        }

        [Fact]
        public void refusedCountryCodeFails()
        {
            Assert.Equal("Error", this.validate("XI123456789"));
            Assert.StartsWith("INVALID_INPUT: The provided CountryCode is invalid", this.message);
            Assert.Equal("failedRadioButton", this.result());
        }

        [Fact]
        public void malformedInputIsRefusedBeforeAnyCall()
        {
            // Fills the results with a valid outcome, so each case below can show that they stay
            // unchanged when input is refused.
            this.validate("DE123456789");
            string[][] cases =
            {
                new[] { "DE1", "Please input a valid VAR Number." },
                new[] { "12345678", "Invalid Country Code." },
                new[] { "DE12-345", "Invalid VAR Number." }
            };
            foreach (string[] typedAndMessage in cases)
            {
                Assert.Equal("Information", this.validate(typedAndMessage[0]));
                Assert.Equal(typedAndMessage[1], this.message);
                Assert.Equal("validRadioButton", this.result());
                Assert.Equal("Muster Handels GmbH", this.control<TextBox>("nameTextBox").Text);
            }
        }

        [Fact]
        public void returnValidates()
        {
            TextBox vatNumber = this.control<TextBox>("vatNumberTextBox");
            // OnKeyDown is protected, so reflection raises a Return key press on the text box in
            // place of the button click.
            MethodInfo onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal("Information", this.validate("DE123456789", () => onKeyDown.Invoke(vatNumber, new object[] { new KeyEventArgs(Keys.Return) })));
            Assert.Equal("validRadioButton", this.result());
        }
    }
}
