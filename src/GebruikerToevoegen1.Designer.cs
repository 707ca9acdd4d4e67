namespace DIGI_C_Tool
{
    partial class GebruikerToevoegen1
    {
        /// <summary>
        /// Vereiste designervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle gebruikte resources vrijgeven.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden vrijgegeven; anders False.</param>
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
        /// Vereiste methode voor de designer-ondersteuning.
        /// Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GebruikerToevoegen1));
            this.NaamLabel = new System.Windows.Forms.Label();
            this.VoornaamLabel = new System.Windows.Forms.Label();
            this.NaamTextBox = new System.Windows.Forms.TextBox();
            this.VoornaamTextBox = new System.Windows.Forms.TextBox();
            this.GeslachtLabel = new System.Windows.Forms.Label();
            this.AnnulerenButton = new System.Windows.Forms.Button();
            this.GeboortejaarLabel = new System.Windows.Forms.Label();
            this.ChirorelatieLabel = new System.Windows.Forms.Label();
            this.VerderButton = new System.Windows.Forms.Button();
            this.PositioneerButton = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.ChirojaarLabel = new System.Windows.Forms.Label();
            this.GeslachtComboBox = new System.Windows.Forms.ComboBox();
            this.ChirorelatieComboBox = new System.Windows.Forms.ComboBox();
            this.GeboortejaarTextBox = new System.Windows.Forms.TextBox();
            this.ChirojaarTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NaamLabel
            // 
            this.NaamLabel.AutoSize = true;
            this.NaamLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NaamLabel.Location = new System.Drawing.Point(12, 9);
            this.NaamLabel.Name = "NaamLabel";
            this.NaamLabel.Size = new System.Drawing.Size(55, 20);
            this.NaamLabel.TabIndex = 0;
            this.NaamLabel.Text = "Naam:";
            // 
            // VoornaamLabel
            // 
            this.VoornaamLabel.AutoSize = true;
            this.VoornaamLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VoornaamLabel.Location = new System.Drawing.Point(12, 49);
            this.VoornaamLabel.Name = "VoornaamLabel";
            this.VoornaamLabel.Size = new System.Drawing.Size(87, 20);
            this.VoornaamLabel.TabIndex = 2;
            this.VoornaamLabel.Text = "Voornaam:";
            // 
            // NaamTextBox
            // 
            this.NaamTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.NaamTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.NaamTextBox.Location = new System.Drawing.Point(130, 9);
            this.NaamTextBox.Name = "NaamTextBox";
            this.NaamTextBox.Size = new System.Drawing.Size(150, 20);
            this.NaamTextBox.TabIndex = 1;
            // 
            // VoornaamTextBox
            // 
            this.VoornaamTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.VoornaamTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.VoornaamTextBox.Location = new System.Drawing.Point(130, 49);
            this.VoornaamTextBox.Name = "VoornaamTextBox";
            this.VoornaamTextBox.Size = new System.Drawing.Size(150, 20);
            this.VoornaamTextBox.TabIndex = 3;
            // 
            // GeslachtLabel
            // 
            this.GeslachtLabel.AutoSize = true;
            this.GeslachtLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GeslachtLabel.Location = new System.Drawing.Point(12, 89);
            this.GeslachtLabel.Name = "GeslachtLabel";
            this.GeslachtLabel.Size = new System.Drawing.Size(119, 20);
            this.GeslachtLabel.TabIndex = 4;
            this.GeslachtLabel.Text = "Geslacht (M/V):";
            // 
            // AnnulerenButton
            // 
            this.AnnulerenButton.Location = new System.Drawing.Point(12, 274);
            this.AnnulerenButton.Name = "AnnulerenButton";
            this.AnnulerenButton.Size = new System.Drawing.Size(100, 30);
            this.AnnulerenButton.TabIndex = 14;
            this.AnnulerenButton.Text = "Annuleren";
            this.AnnulerenButton.UseVisualStyleBackColor = true;
            this.AnnulerenButton.Click += new System.EventHandler(this.AnnulerenButton_Click);
            // 
            // GeboortejaarLabel
            // 
            this.GeboortejaarLabel.AutoSize = true;
            this.GeboortejaarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GeboortejaarLabel.Location = new System.Drawing.Point(12, 129);
            this.GeboortejaarLabel.Name = "GeboortejaarLabel";
            this.GeboortejaarLabel.Size = new System.Drawing.Size(107, 20);
            this.GeboortejaarLabel.TabIndex = 6;
            this.GeboortejaarLabel.Text = "Geboortejaar:";
            // 
            // ChirorelatieLabel
            // 
            this.ChirorelatieLabel.AutoSize = true;
            this.ChirorelatieLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChirorelatieLabel.Location = new System.Drawing.Point(12, 169);
            this.ChirorelatieLabel.Name = "ChirorelatieLabel";
            this.ChirorelatieLabel.Size = new System.Drawing.Size(93, 20);
            this.ChirorelatieLabel.TabIndex = 8;
            this.ChirorelatieLabel.Text = "Chirorelatie:";
            // 
            // VerderButton
            // 
            this.VerderButton.Location = new System.Drawing.Point(118, 274);
            this.VerderButton.Name = "VerderButton";
            this.VerderButton.Size = new System.Drawing.Size(100, 30);
            this.VerderButton.TabIndex = 12;
            this.VerderButton.Text = "Verder >>";
            this.VerderButton.UseVisualStyleBackColor = true;
            this.VerderButton.Click += new System.EventHandler(this.VerderButton_Click);
            // 
            // PositioneerButton
            // 
            this.PositioneerButton.Location = new System.Drawing.Point(250, 274);
            this.PositioneerButton.Name = "PositioneerButton";
            this.PositioneerButton.Size = new System.Drawing.Size(30, 30);
            this.PositioneerButton.TabIndex = 13;
            this.PositioneerButton.Text = "P";
            this.PositioneerButton.UseVisualStyleBackColor = true;
            this.PositioneerButton.Click += new System.EventHandler(this.PositioneerButton_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // ChirojaarLabel
            // 
            this.ChirojaarLabel.AutoSize = true;
            this.ChirojaarLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChirojaarLabel.Location = new System.Drawing.Point(12, 225);
            this.ChirojaarLabel.Name = "ChirojaarLabel";
            this.ChirojaarLabel.Size = new System.Drawing.Size(76, 20);
            this.ChirojaarLabel.TabIndex = 10;
            this.ChirojaarLabel.Text = "Chirojaar:";
            // 
            // GeslachtComboBox
            // 
            this.GeslachtComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "M",
            "V"});
            this.GeslachtComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GeslachtComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.GeslachtComboBox.FormattingEnabled = true;
            this.GeslachtComboBox.Items.AddRange(new object[] {
            "M",
            "V"});
            this.GeslachtComboBox.Location = new System.Drawing.Point(239, 88);
            this.GeslachtComboBox.Name = "GeslachtComboBox";
            this.GeslachtComboBox.Size = new System.Drawing.Size(40, 21);
            this.GeslachtComboBox.TabIndex = 5;
            // 
            // ChirorelatieComboBox
            // 
            this.ChirorelatieComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "Lid",
            "Leiding",
            "Andere"});
            this.ChirorelatieComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ChirorelatieComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ChirorelatieComboBox.FormattingEnabled = true;
            this.ChirorelatieComboBox.Items.AddRange(new object[] {
            "Lid",
            "Leiding",
            "Andere"});
            this.ChirorelatieComboBox.Location = new System.Drawing.Point(130, 168);
            this.ChirorelatieComboBox.Name = "ChirorelatieComboBox";
            this.ChirorelatieComboBox.Size = new System.Drawing.Size(150, 21);
            this.ChirorelatieComboBox.TabIndex = 9;
            // 
            // GeboortejaarTextBox
            // 
            this.GeboortejaarTextBox.Location = new System.Drawing.Point(210, 129);
            this.GeboortejaarTextBox.Name = "GeboortejaarTextBox";
            this.GeboortejaarTextBox.Size = new System.Drawing.Size(70, 20);
            this.GeboortejaarTextBox.TabIndex = 7;
            this.GeboortejaarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ChirojaarTextBox
            // 
            this.ChirojaarTextBox.Location = new System.Drawing.Point(210, 225);
            this.ChirojaarTextBox.Name = "ChirojaarTextBox";
            this.ChirojaarTextBox.Size = new System.Drawing.Size(70, 20);
            this.ChirojaarTextBox.TabIndex = 11;
            this.ChirojaarTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GebruikerToevoegen1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new System.Drawing.Size(292, 316);
            this.ControlBox = false;
            this.Controls.Add(this.ChirojaarTextBox);
            this.Controls.Add(this.GeboortejaarTextBox);
            this.Controls.Add(this.ChirorelatieComboBox);
            this.Controls.Add(this.GeslachtComboBox);
            this.Controls.Add(this.ChirojaarLabel);
            this.Controls.Add(this.PositioneerButton);
            this.Controls.Add(this.VerderButton);
            this.Controls.Add(this.ChirorelatieLabel);
            this.Controls.Add(this.GeboortejaarLabel);
            this.Controls.Add(this.AnnulerenButton);
            this.Controls.Add(this.GeslachtLabel);
            this.Controls.Add(this.VoornaamTextBox);
            this.Controls.Add(this.NaamTextBox);
            this.Controls.Add(this.VoornaamLabel);
            this.Controls.Add(this.NaamLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(450, 100);
            this.MaximumSize = new System.Drawing.Size(300, 350);
            this.MinimumSize = new System.Drawing.Size(300, 350);
            this.Name = "GebruikerToevoegen1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DIGI-C Tool - Gebruiker Toevoegen";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label NaamLabel;
        private System.Windows.Forms.Label VoornaamLabel;
        private System.Windows.Forms.TextBox NaamTextBox;
        private System.Windows.Forms.TextBox VoornaamTextBox;
        private System.Windows.Forms.Label GeslachtLabel;
        private System.Windows.Forms.Button AnnulerenButton;
        private System.Windows.Forms.Label GeboortejaarLabel;
        private System.Windows.Forms.Label ChirorelatieLabel;
        private System.Windows.Forms.Button VerderButton;
        private System.Windows.Forms.Button PositioneerButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label ChirojaarLabel;
        private System.Windows.Forms.ComboBox ChirorelatieComboBox;
        private System.Windows.Forms.ComboBox GeslachtComboBox;
        private System.Windows.Forms.TextBox ChirojaarTextBox;
        private System.Windows.Forms.TextBox GeboortejaarTextBox;


    }
}
