namespace DIGI_C_Tool
{
    partial class AantalConsumptiesVeranderen
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label NaamLabel;
        private System.Windows.Forms.Button PositioneerButton;
        private System.Windows.Forms.Button OpslaanButton;
        private System.Windows.Forms.TextBox AantalConsumptiesTextBox;
        private System.Windows.Forms.ErrorProvider errorProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AantalConsumptiesVeranderen));
            this.NaamLabel = new System.Windows.Forms.Label();
            this.PositioneerButton = new System.Windows.Forms.Button();
            this.OpslaanButton = new System.Windows.Forms.Button();
            this.AantalConsumptiesTextBox = new System.Windows.Forms.TextBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NaamLabel
            // 
            this.NaamLabel.AutoSize = true;
            this.NaamLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NaamLabel.Location = new System.Drawing.Point(12, 9);
            this.NaamLabel.Name = "NaamLabel";
            this.NaamLabel.Size = new System.Drawing.Size(0, 20);
            this.NaamLabel.TabIndex = 0;
            // 
            // PositioneerButton
            // 
            this.PositioneerButton.Location = new System.Drawing.Point(250, 224);
            this.PositioneerButton.Name = "PositioneerButton";
            this.PositioneerButton.Size = new System.Drawing.Size(30, 30);
            this.PositioneerButton.TabIndex = 3;
            this.PositioneerButton.Text = "P";
            this.PositioneerButton.UseVisualStyleBackColor = true;
            this.PositioneerButton.Click += new System.EventHandler(this.PositioneerButton_Click);
            // 
            // OpslaanButton
            // 
            this.OpslaanButton.Location = new System.Drawing.Point(75, 224);
            this.OpslaanButton.Name = "OpslaanButton";
            this.OpslaanButton.Size = new System.Drawing.Size(140, 30);
            this.OpslaanButton.TabIndex = 2;
            this.OpslaanButton.Text = "Opslaan";
            this.OpslaanButton.UseVisualStyleBackColor = true;
            this.OpslaanButton.Click += new System.EventHandler(this.OpslaanButton_Click);
            // 
            // AantalConsumptiesTextBox
            // 
            this.AantalConsumptiesTextBox.Location = new System.Drawing.Point(115, 123);
            this.AantalConsumptiesTextBox.Name = "AantalConsumptiesTextBox";
            this.AantalConsumptiesTextBox.Size = new System.Drawing.Size(70, 20);
            this.AantalConsumptiesTextBox.TabIndex = 1;
            this.AantalConsumptiesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // AantalConsumptiesVeranderen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(this.AantalConsumptiesTextBox);
            this.Controls.Add(this.OpslaanButton);
            this.Controls.Add(this.PositioneerButton);
            this.Controls.Add(this.NaamLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(450, 100);
            this.MaximumSize = new System.Drawing.Size(300, 300);
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "AantalConsumptiesVeranderen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DIGI-C Tool - Aantal Consumpties Veranderen";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

       
    }
}
