namespace vatchecker
{
    partial class CheckForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckForm));
            this.countryCodeLabel = new System.Windows.Forms.Label();
            this.countryCodeComboBox = new System.Windows.Forms.ComboBox();
            this.vatNumberlabel = new System.Windows.Forms.Label();
            this.vatNumberTextBox = new System.Windows.Forms.TextBox();
            this.validateButton = new System.Windows.Forms.Button();
            this.homepageLinkLabel = new System.Windows.Forms.LinkLabel();
            this.resultLabel = new System.Windows.Forms.Label();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.licenseLabel = new System.Windows.Forms.Label();
            this.ecLabel1 = new System.Windows.Forms.Label();
            this.ecLabel2 = new System.Windows.Forms.Label();
            this.validRadioButton = new System.Windows.Forms.RadioButton();
            this.invalidRadioButton = new System.Windows.Forms.RadioButton();
            this.failedRadioButton = new System.Windows.Forms.RadioButton();
            this.exampleLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // countryCodeLabel
            // 
            this.countryCodeLabel.AutoSize = true;
            this.countryCodeLabel.Location = new System.Drawing.Point(12, 15);
            this.countryCodeLabel.Name = "countryCodeLabel";
            this.countryCodeLabel.Size = new System.Drawing.Size(83, 12);
            this.countryCodeLabel.TabIndex = 1;
            this.countryCodeLabel.Text = "Country Code:";
            // 
            // countryCodeComboBox
            // 
            this.countryCodeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countryCodeComboBox.FormattingEnabled = true;
            this.countryCodeComboBox.Items.AddRange(new object[] {
            "(detect automatically)",
            "AT-Austria",
            "BE-Belgium",
            "BG-Bulgaria",
            "CY-Cyprus",
            "CZ-Czech Republic",
            "DE-Germany",
            "DK-Denmark",
            "EE-Estonia",
            "EL-Greece",
            "ES-Spain",
            "FI-Finland",
            "FR-France",
            "GB-United Kingdom",
            "HR-Croatia",
            "HU-Hungary",
            "IE-Ireland",
            "IT-Italy",
            "LT-Lithuania",
            "LU-Luxembourg",
            "LV-Latvia",
            "MT-Malta",
            "NL-The Netherlands",
            "PL-Poland",
            "PT-Portugal",
            "RO-Romania",
            "SE-Sweden",
            "SI-Slovenia",
            "SK-Slovakia"});
            this.countryCodeComboBox.Location = new System.Drawing.Point(98, 12);
            this.countryCodeComboBox.Name = "countryCodeComboBox";
            this.countryCodeComboBox.Size = new System.Drawing.Size(200, 20);
            this.countryCodeComboBox.TabIndex = 8;
            this.countryCodeComboBox.SelectedValueChanged += new System.EventHandler(this.countryCodeComboBox_SelectedValueChanged);
            // 
            // vatNumberlabel
            // 
            this.vatNumberlabel.AutoSize = true;
            this.vatNumberlabel.Location = new System.Drawing.Point(12, 40);
            this.vatNumberlabel.Name = "vatNumberlabel";
            this.vatNumberlabel.Size = new System.Drawing.Size(71, 12);
            this.vatNumberlabel.TabIndex = 4;
            this.vatNumberlabel.Text = "VAT Number:";
            // 
            // vatNumberTextBox
            // 
            this.vatNumberTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vatNumberTextBox.Location = new System.Drawing.Point(98, 37);
            this.vatNumberTextBox.MaxLength = 30;
            this.vatNumberTextBox.Name = "vatNumberTextBox";
            this.vatNumberTextBox.Size = new System.Drawing.Size(200, 21);
            this.vatNumberTextBox.TabIndex = 1;
            this.vatNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vatNumberTextBox_KeyDown);
            // 
            // validateButton
            // 
            this.validateButton.Location = new System.Drawing.Point(98, 86);
            this.validateButton.Name = "validateButton";
            this.validateButton.Size = new System.Drawing.Size(200, 23);
            this.validateButton.TabIndex = 2;
            this.validateButton.Text = "Validate";
            this.validateButton.UseVisualStyleBackColor = true;
            this.validateButton.Click += new System.EventHandler(this.validateButton_Click);
            // 
            // homepageLinkLabel
            // 
            this.homepageLinkLabel.AutoSize = true;
            this.homepageLinkLabel.Location = new System.Drawing.Point(209, 302);
            this.homepageLinkLabel.Name = "homepageLinkLabel";
            this.homepageLinkLabel.Size = new System.Drawing.Size(89, 12);
            this.homepageLinkLabel.TabIndex = 9;
            this.homepageLinkLabel.TabStop = true;
            this.homepageLinkLabel.Text = "product-home.example";
            this.homepageLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.homepageLinkLabel_LinkClicked);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(11, 135);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(47, 12);
            this.resultLabel.TabIndex = 17;
            this.resultLabel.Text = "Result:";
            // 
            // addressTextBox
            // 
            this.addressTextBox.Location = new System.Drawing.Point(98, 188);
            this.addressTextBox.Multiline = true;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.Size = new System.Drawing.Size(200, 110);
            this.addressTextBox.TabIndex = 7;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(11, 188);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(53, 12);
            this.addressLabel.TabIndex = 15;
            this.addressLabel.Text = "Address:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.nameTextBox.Location = new System.Drawing.Point(98, 158);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.ReadOnly = true;
            this.nameTextBox.Size = new System.Drawing.Size(200, 21);
            this.nameTextBox.TabIndex = 6;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(11, 161);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(35, 12);
            this.nameLabel.TabIndex = 13;
            this.nameLabel.Text = "Name:";
            // 
            // licenseLabel
            // 
            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Location = new System.Drawing.Point(12, 302);
            this.licenseLabel.Name = "licenseLabel";
            this.licenseLabel.Size = new System.Drawing.Size(191, 12);
            this.licenseLabel.TabIndex = 21;
            this.licenseLabel.Text = "Freeware (use at your own risk)";
            // 
            // ecLabel1
            // 
            this.ecLabel1.AutoSize = true;
            this.ecLabel1.Location = new System.Drawing.Point(47, 320);
            this.ecLabel1.Name = "ecLabel1";
            this.ecLabel1.Size = new System.Drawing.Size(251, 12);
            this.ecLabel1.TabIndex = 22;
            this.ecLabel1.Text = "Access online VAT validation service from";
            this.ecLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ecLabel2
            // 
            this.ecLabel2.AutoSize = true;
            this.ecLabel2.Location = new System.Drawing.Point(89, 338);
            this.ecLabel2.Name = "ecLabel2";
            this.ecLabel2.Size = new System.Drawing.Size(209, 12);
            this.ecLabel2.TabIndex = 23;
            this.ecLabel2.Text = "European Commission (ec.europa.eu)";
            this.ecLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // validRadioButton
            // 
            this.validRadioButton.AutoSize = true;
            this.validRadioButton.Location = new System.Drawing.Point(98, 133);
            this.validRadioButton.Name = "validRadioButton";
            this.validRadioButton.Size = new System.Drawing.Size(53, 16);
            this.validRadioButton.TabIndex = 3;
            this.validRadioButton.TabStop = true;
            this.validRadioButton.Text = "Valid";
            this.validRadioButton.UseVisualStyleBackColor = true;
            this.validRadioButton.CheckedChanged += new System.EventHandler(this.validRadioButton_CheckedChanged);
            // 
            // invalidRadioButton
            // 
            this.invalidRadioButton.AutoSize = true;
            this.invalidRadioButton.Location = new System.Drawing.Point(162, 133);
            this.invalidRadioButton.Name = "invalidRadioButton";
            this.invalidRadioButton.Size = new System.Drawing.Size(65, 16);
            this.invalidRadioButton.TabIndex = 4;
            this.invalidRadioButton.TabStop = true;
            this.invalidRadioButton.Text = "Invalid";
            this.invalidRadioButton.UseVisualStyleBackColor = true;
            this.invalidRadioButton.CheckedChanged += new System.EventHandler(this.validRadioButton_CheckedChanged);
            // 
            // failedRadioButton
            // 
            this.failedRadioButton.AutoSize = true;
            this.failedRadioButton.Location = new System.Drawing.Point(239, 133);
            this.failedRadioButton.Name = "failedRadioButton";
            this.failedRadioButton.Size = new System.Drawing.Size(59, 16);
            this.failedRadioButton.TabIndex = 5;
            this.failedRadioButton.TabStop = true;
            this.failedRadioButton.Text = "Failed";
            this.failedRadioButton.UseVisualStyleBackColor = true;
            this.failedRadioButton.CheckedChanged += new System.EventHandler(this.validRadioButton_CheckedChanged);
            // 
            // exampleLabel
            // 
            this.exampleLabel.AutoSize = true;
            this.exampleLabel.Location = new System.Drawing.Point(89, 61);
            this.exampleLabel.Name = "exampleLabel";
            this.exampleLabel.Size = new System.Drawing.Size(209, 12);
            this.exampleLabel.TabIndex = 25;
            this.exampleLabel.Text = "e.g. GB123456789 or DE 123 4567 89";
            // 
            // CheckForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 361);
            this.Controls.Add(this.exampleLabel);
            this.Controls.Add(this.ecLabel2);
            this.Controls.Add(this.ecLabel1);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.failedRadioButton);
            this.Controls.Add(this.invalidRadioButton);
            this.Controls.Add(this.validRadioButton);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.addressTextBox);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.homepageLinkLabel);
            this.Controls.Add(this.validateButton);
            this.Controls.Add(this.vatNumberTextBox);
            this.Controls.Add(this.vatNumberlabel);
            this.Controls.Add(this.countryCodeComboBox);
            this.Controls.Add(this.countryCodeLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckForm";
            this.Text = "VAT Checker";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label countryCodeLabel;
        private System.Windows.Forms.ComboBox countryCodeComboBox;
        private System.Windows.Forms.Label vatNumberlabel;
        private System.Windows.Forms.TextBox vatNumberTextBox;
        private System.Windows.Forms.Button validateButton;
        private System.Windows.Forms.LinkLabel homepageLinkLabel;
        private System.Windows.Forms.Label resultLabel;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.Label addressLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label licenseLabel;
        private System.Windows.Forms.Label ecLabel1;
        private System.Windows.Forms.Label ecLabel2;
        private System.Windows.Forms.RadioButton validRadioButton;
        private System.Windows.Forms.RadioButton invalidRadioButton;
        private System.Windows.Forms.RadioButton failedRadioButton;
        private System.Windows.Forms.Label exampleLabel;
    }
}
