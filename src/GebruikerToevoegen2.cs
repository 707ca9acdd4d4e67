/*
 * Collects the remaining details for a new user: group, zigeunerkot and number of consumptions.
 * Name, gender, birth year, chirorelatie and the current chirojaar arrive through the constructor.
 * The constructor fills the group list by relation and gender and preselects a group computed from
 * the age. Opslaan runs controleerGegevens, which sets gegevensFout; if nothing is wrong it builds
 * a Gebruiker, passes it to StartVenster and reopens GebruikerToevoegen1. Annuleren re-enables a
 * button on StartVenster and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DIGI_C_Tool
{
    /// <summary>
    /// Venster wanneer een gebruiker wordt toegevoegd. Meer gegevens worden opgevraagd om een correcte groep te bekomen.
    /// </summary>
    public class GebruikerToevoegen2 : Form
    {
        private System.Windows.Forms.Label GroepLabel;
        private System.Windows.Forms.Label ZigeunerkotLabel;
        private System.Windows.Forms.Button AnnulerenButton;
        private System.Windows.Forms.Button OpslaanButton;
        private System.Windows.Forms.Button PositioneerButton;
        private System.Windows.Forms.Label AantalConsumptiesLabel;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ComboBox GroepComboBox;
        private System.Windows.Forms.ComboBox ZigeunerkotComboBox;
        private System.Windows.Forms.TextBox AantalConsumptiesTextBox;
        private string naam;
        private string voornaam;
        private Char geslacht; //M (man) of V (vrouw)
        private int geboortejaar;
        private string chirorelatie; // "Lid", "Oudlid", "Aspirant" of "Andere"
        private string groep;
        private Boolean zigeunerkot;
        private int aantalConsumpties;
        /// <summary>
        /// Reference year for the age; genereerGroep subtracts geboortejaar from it.
        /// </summary>
        private int chirojaar;
        /// <summary>
        /// Written by controleerGegevens and read straight after it in OpslaanButton_Click, so it
        /// only describes the latest check.
        /// </summary>
        private Boolean gegevensFout;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(Boolean disposing)
        {
            // components owns errorProvider, which was created with this.components, so disposing
            // it also disposes the error provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //Afkomstig van Visual Studio.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GebruikerToevoegen2));
            this.GroepLabel = new System.Windows.Forms.Label();
            this.ZigeunerkotLabel = new System.Windows.Forms.Label();
            this.AnnulerenButton = new System.Windows.Forms.Button();
            this.OpslaanButton = new System.Windows.Forms.Button();
            this.PositioneerButton = new System.Windows.Forms.Button();
            this.AantalConsumptiesLabel = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.GroepComboBox = new System.Windows.Forms.ComboBox();
            this.ZigeunerkotComboBox = new System.Windows.Forms.ComboBox();
            this.AantalConsumptiesTextBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // GroepLabel
            // 
            this.GroepLabel.AutoSize = true;
            this.GroepLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroepLabel.Location = new System.Drawing.Point(12, 9);
            this.GroepLabel.Name = "GroepLabel";
            this.GroepLabel.Size = new System.Drawing.Size(58, 20);
            this.GroepLabel.TabIndex = 0;
            this.GroepLabel.Text = "Groep:";
            // 
            // ZigeunerkotLabel
            // 
            this.ZigeunerkotLabel.AutoSize = true;
            this.ZigeunerkotLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZigeunerkotLabel.Location = new System.Drawing.Point(12, 49);
            this.ZigeunerkotLabel.Name = "ZigeunerkotLabel";
            this.ZigeunerkotLabel.Size = new System.Drawing.Size(135, 20);
            this.ZigeunerkotLabel.TabIndex = 2;
            this.ZigeunerkotLabel.Text = "Zigeunerkot (T/F):";
            // 
            // AnnulerenButton
            // 
            this.AnnulerenButton.Location = new System.Drawing.Point(12, 274);
            this.AnnulerenButton.Name = "AnnulerenButton";
            this.AnnulerenButton.Size = new System.Drawing.Size(100, 30);
            this.AnnulerenButton.TabIndex = 8;
            this.AnnulerenButton.Text = "Annuleren";
            this.AnnulerenButton.UseVisualStyleBackColor = true;
            this.AnnulerenButton.Click += new System.EventHandler(AnnulerenButton_Click);
            // 
            // OpslaanButton
            // 
            this.OpslaanButton.Location = new System.Drawing.Point(118, 274);
            this.OpslaanButton.Name = "OpslaanButton";
            this.OpslaanButton.Size = new System.Drawing.Size(100, 30);
            this.OpslaanButton.TabIndex = 6;
            this.OpslaanButton.Text = "Opslaan";
            this.OpslaanButton.UseVisualStyleBackColor = true;
            this.OpslaanButton.Click += new System.EventHandler(OpslaanButton_Click);
            // 
            // PositioneerButton
            // 
            this.PositioneerButton.Location = new System.Drawing.Point(250, 274);
            this.PositioneerButton.Name = "PositioneerButton";
            this.PositioneerButton.Size = new System.Drawing.Size(30, 30);
            this.PositioneerButton.TabIndex = 7;
            this.PositioneerButton.Text = "P";
            this.PositioneerButton.UseVisualStyleBackColor = true;
            this.PositioneerButton.Click += new System.EventHandler(PositioneerButton_Click);
            // 
            // AantalConsumptiesLabel
            // 
            this.AantalConsumptiesLabel.AutoSize = true;
            this.AantalConsumptiesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AantalConsumptiesLabel.Location = new System.Drawing.Point(12, 87);
            this.AantalConsumptiesLabel.Name = "AantalConsumptiesLabel";
            this.AantalConsumptiesLabel.Size = new System.Drawing.Size(156, 20);
            this.AantalConsumptiesLabel.TabIndex = 4;
            this.AantalConsumptiesLabel.Text = "Aantal Consumpties:";
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // GroepComboBox
            // 
            this.GroepComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "Speelclub-Meisjes",
            "Speelclub-Jongens",
            "Kwiks",
            "Rakkers",
            "Tippers",
            "Toppers",
            "Tiptiens",
            "Kerels",
            "Aspi-Meisjes",
            "Aspi-Jongens"});
            this.GroepComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GroepComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.GroepComboBox.FormattingEnabled = true;
            this.GroepComboBox.Location = new System.Drawing.Point(140, 11);
            this.GroepComboBox.Name = "GroepComboBox";
            this.GroepComboBox.Size = new System.Drawing.Size(140, 21);
            this.GroepComboBox.TabIndex = 1;
            // 
            // ZigeunerkotComboBox
            // 
            this.ZigeunerkotComboBox.AutoCompleteCustomSource.AddRange(new string[] {
            "T",
            "F"});
            this.ZigeunerkotComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ZigeunerkotComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.ZigeunerkotComboBox.FormattingEnabled = true;
            this.ZigeunerkotComboBox.Items.AddRange(new object[] {
            "T",
            "F"});
            this.ZigeunerkotComboBox.Location = new System.Drawing.Point(240, 48);
            this.ZigeunerkotComboBox.Name = "ZigeunerkotComboBox";
            this.ZigeunerkotComboBox.Size = new System.Drawing.Size(40, 21);
            this.ZigeunerkotComboBox.TabIndex = 3;
            // 
            // AantalConsumptiesTextBox
            // 
            this.AantalConsumptiesTextBox.Location = new System.Drawing.Point(210, 87);
            this.AantalConsumptiesTextBox.Name = "AantalConsumptiesTextBox";
            this.AantalConsumptiesTextBox.Size = new System.Drawing.Size(70, 20);
            this.AantalConsumptiesTextBox.TabIndex = 5;
            this.AantalConsumptiesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GebruikerToevoegen2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new System.Drawing.Size(292, 316);
            this.ControlBox = false;
            this.Controls.Add(this.AantalConsumptiesTextBox);
            this.Controls.Add(this.ZigeunerkotComboBox);
            this.Controls.Add(this.GroepComboBox);
            this.Controls.Add(this.AantalConsumptiesLabel);
            this.Controls.Add(this.PositioneerButton);
            this.Controls.Add(this.OpslaanButton);
            this.Controls.Add(this.AnnulerenButton);
            this.Controls.Add(this.ZigeunerkotLabel);
            this.Controls.Add(this.GroepLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(450, 100);
            this.MaximumSize = new System.Drawing.Size(300, 350);
            this.MinimumSize = new System.Drawing.Size(300, 350);
            this.Name = "GebruikerToevoegen2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DIGI-C Tool - Gebruiker Toevoegen";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitializeComponent en vulGroepComboBox en genereerGroep worden opgeroepen.
        /// </summary>
        /// <param name="naam">De naam van de gebruiker.</param>
        /// <param name="voornaam">De voornaam van de gebruiker.</param>
        /// <param name="geslacht">Het geslacht (M/F).</param>
        /// <param name="geboortejaar">Het geboortejaar.</param>
        /// <param name="chirorelatie">De chirorelatie ("Lid", "Oudlid", etc.)</param>
        /// <param name="chirojaar">Het huidige chirojaar.</param>
        public GebruikerToevoegen2(string naam, string voornaam, char geslacht, int geboortejaar, string chirorelatie, int chirojaar)
        {
            // Must come first, because the lines below write into GroepComboBox and the other
            // controls, which are null until InitializeComponent creates them.
            InitializeComponent();
            this.naam = naam;
            this.voornaam = voornaam;
            this.geslacht = geslacht;
            this.geboortejaar = geboortejaar;
            this.chirorelatie = chirorelatie;
            this.chirojaar = chirojaar;
            // The list has to be filled before the Text is set. For every relation and gender,
            // genereerGroep returns a name that vulGroepComboBox has just added, so the
            // preselected text matches a list item.
            vulGroepComboBox();
            GroepComboBox.Text = genereerGroep();
            // "F" and "0" are defaults that pass controleerGegevens: "F" is an item of the
            // zigeunerkot list and "0" parses as an integer.
            ZigeunerkotComboBox.Text = "F";
            AantalConsumptiesTextBox.Text = "0";
            
        }

        /// <summary>
        /// Methode die afhankelijk van de chirorelatie en het geslacht de ComboBox voor de groep vult.
        /// </summary>
        private void vulGroepComboBox()
        {
            // The comparison is case-sensitive. Any geslacht other than 'M' gets the girls' list,
            // which matches the else branch in genereerGroep.
            if (chirorelatie == "Andere")
            {
                GroepComboBox.Items.Add("Anderen");
            }
            else if (geslacht == 'M')
            {
                GroepComboBox.Items.Add("Speelclub-Jongens");
                GroepComboBox.Items.Add("Rakkers");
                GroepComboBox.Items.Add("Toppers");
                GroepComboBox.Items.Add("Kerels");
                GroepComboBox.Items.Add("Aspi-Jongens");
                GroepComboBox.Items.Add("Leiding");
            }
            else
            {
                GroepComboBox.Items.Add("Speelclub-Meisjes");
                GroepComboBox.Items.Add("Kwiks");
                GroepComboBox.Items.Add("Tippers");
                GroepComboBox.Items.Add("Tiptiens");
                GroepComboBox.Items.Add("Aspi-Meisjes");
                GroepComboBox.Items.Add("Leiding");
            }
        }

        /// <summary>
        /// Methode die afhankelijk van geslacht, chirorelatie, geboortejaar en chirojaar de groep genereerd.
        /// </summary>
        /// <returns>Eén van "Speelclub-Jongens", "Speelclub-Meisjes", "Kwiks", "Rakkers", "Tippers", "Toppers", "Tiptiens", "Kerels", 
        /// "Aspi-Meisjes", "Aspi-Jongens", "Leiding", of "Anderen".</returns>
        private string genereerGroep()
        {
            int leeftijd;

            if (chirorelatie == "Andere")
            {
                return "Anderen";
            }
            else
            {
                // Age is a plain year difference, with no month or day. Example: if chirojaar
                // minus geboortejaar is 12, a boy gets Toppers and a girl gets Tippers.
                leeftijd = chirojaar - geboortejaar;
                if (geslacht == 'M')
                {
                    if (leeftijd >= 6 && leeftijd <= 8)
                    {
                        return "Speelclub-Jongens";
                    }
                    else if (leeftijd >= 9 && leeftijd <= 11)
                    {
                        return "Rakkers";
                    }
                    else if (leeftijd == 12 || leeftijd == 13)
                    {
                        return "Toppers";
                    }
                    else if (leeftijd == 14 || leeftijd == 15)
                    {
                        return "Kerels";
                    }
                    else if (leeftijd == 16 || leeftijd == 17)
                    {
                        return "Aspi-Jongens";
                    }
                    else
                    {
                        // Catches every age outside 6 to 17. This includes ages under 6 and
                        // negative ages from a birth year after chirojaar, not only adults.
                        return "Leiding";
                    }
                }
                else
                {
                    if (leeftijd >= 6 && leeftijd <= 8)
                    {
                        return "Speelclub-Meisjes";
                    }
                    else if (leeftijd >= 9 && leeftijd <= 11)
                    {
                        return "Kwiks";
                    }
                    else if (leeftijd == 12 || leeftijd == 13)
                    {
                        return "Tippers";
                    }
                    else if (leeftijd == 14 || leeftijd == 15)
                    {
                        return "Tiptiens";
                    }
                    else if (leeftijd == 16 || leeftijd == 17)
                    {
                        return "Aspi-Meisjes";
                    }
                    else
                    {
                        return "Leiding";
                    }
                }
            }
        }

        /// <summary>
        /// Methode om te controleren of de gegevens correct werden ingevuld. Zo niet wordt foutmelding weergegeven.
        /// </summary>
        private void controleerGegevens()
        {
            // Old error icons from an earlier click are removed first. All three checks then run
            // without stopping, so several errors can be shown at once.
            errorProvider.Clear();
            gegevensFout = false;
            // The check is on SelectedIndex, not on Text, so the group must correspond to a
            // selected item in the list rather than to any typed text.
            if (GroepComboBox.SelectedIndex == -1)
            {
                errorProvider.SetError(GroepLabel, "Er werd nog geen correcte groep gekozen.");
                gegevensFout = true;
            }
            if (ZigeunerkotComboBox.SelectedIndex == -1)
            {
                errorProvider.SetError(ZigeunerkotLabel, "Zigeunerkot werd foutief ingevuld.");
                gegevensFout = true;
            }
            try
            {
                // The parsed value is thrown away; only whether an exception occurs matters. Empty
                // text, non-digits and values beyond the int range all throw and land in the
                // catch.
                Convert.ToInt32(AantalConsumptiesTextBox.Text.Trim());
            }
            catch (Exception)
            {
                errorProvider.SetError(AantalConsumptiesLabel, "Er werd geen correct aantal consumpties ingevuld.");
                gegevensFout = true;
            }
        }

        /// <summary>
        /// Wanneer op Opslaan geklikt wordt.
        /// </summary>
        /// <param name="sender">Object.</param>
        /// <param name="e">De klik op de knop.</param>
        private void OpslaanButton_Click(object sender, EventArgs e)
        {
            controleerGegevens();
            if (!gegevensFout)
            {
                Gebruiker gebruiker;
                Form frm;
                // Text is used here; validation has already required a selected index, so it
                // normally holds a list item.
                groep = GroepComboBox.Text;
                // Only an exact "T" gives true. Because validation required a selected item, the
                // text is "T" or "F" at this point.
                if (ZigeunerkotComboBox.Text == "T")
                {
                    zigeunerkot = true;
                }
                else
                {
                    zigeunerkot = false;
                }
                // Parsed a second time; this cannot throw here because controleerGegevens already
                // accepted the same trimmed text.
                aantalConsumpties = Convert.ToInt32(AantalConsumptiesTextBox.Text.Trim());
                gebruiker = new Gebruiker(naam, voornaam, geslacht, geboortejaar, chirorelatie, groep, zigeunerkot, aantalConsumpties);
                // The user is handed to StartVenster before geefLijst is called, so the list given
                // to GebruikerToevoegen1 is fetched after the new user has been passed on.
                StartVenster.maakGebruiker(gebruiker);
                frm = new GebruikerToevoegen1(StartVenster.geefLijst());
                frm.Show();
                this.Close();
            }
        }

        /// <summary>
        /// Wanneer op het P-vakje wordt geklikt.
        /// </summary>
        /// <param name="sender">Het object.</param>
        /// <param name="e">Het klikken op de positioneer-knop.</param>
        private void PositioneerButton_Click(object sender, EventArgs e)
        {
            // Same point as the Location set in InitializeComponent, where StartPosition is
            // Manual, so this puts the window back where it first opened.
            this.Location = new Point(450, 100);
        }

        /// <summary>
        /// Wanneer op de annuleren-knop wordt geklikt.
        /// </summary>
        /// <param name="sender">Het object.</param>
        /// <param name="e">Het klikken op de annuleren-knop.</param>
        private void AnnulerenButton_Click(object sender, EventArgs e)
        {
            // Only the cancel path calls this before closing; the save path opens
            // GebruikerToevoegen1 instead.
            StartVenster.deblokkeerGebruikersToevoegenButton();
            this.Close();
        }
    }
}
