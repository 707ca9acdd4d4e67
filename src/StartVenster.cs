/*
 * Main window that loads the stored users at startup and keeps the user count shown. Its
 * constructor reads each file in the "Gebruikers" folder as eight lines, builds a Gebruiker from
 * them and stores it in a static SortedList keyed by geefGebruikersTag. Other forms reach that
 * list through static methods: maakGebruiker writes a user file and adds the user, and
 * verwijderGebruikerUitLijst removes one. Both refresh the count label. The add button opens
 * GebruikerToevoegen1 and disables itself until deblokkeerGebruikersToevoegenButton is called. The
 * button and label are static, so InitializeComponent must have run before any static method
 * touches them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace DIGI_C_Tool
{
    public class StartVenster : Form
    {
        private PictureBox DIGICPictureBox;
        private Button PositioneerButton;
        private Button SluitenButton;
        private static Button GebruikersToevoegenButton;
        private static Label AantalGebruikersLabel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared by every instance and by the other forms. SortedList.Add throws ArgumentException
        /// when a key already exists.
        /// </summary>
        private static SortedList<string, Gebruiker> lijst = new SortedList<string, Gebruiker>();

        public StartVenster()
        {
            InitializeComponent();
            
            // The relative path resolves against the current working directory, not the
            // executable's folder.
            if (Directory.Exists("Gebruikers"))    // Als de map "Gebruikers" al bestaat
            {
                DirectoryInfo d = new DirectoryInfo("Gebruikers");
                FileInfo[] Files = d.GetFiles();

                foreach (FileInfo bestand in Files)       // Loop over alle bestanden in de map "Gebruikers"
                {
                    string bestandsnaam = bestand.Name;

                    // The read order must match the write order in maakGebruiker. Convert.ToChar
                    // throws unless the line is exactly one character. Convert.ToBoolean accepts
                    // the "True"/"False" text that WriteLine(bool) produces.
                    using (StreamReader gebruikersbestand = new StreamReader("Gebruikers/" + bestandsnaam))
                    {
                        string naam = gebruikersbestand.ReadLine();            // Zorg ervoor dat in het bestand eerst de naam, dan de voornaam, dan het geslacht, dan
                        string voornaam = gebruikersbestand.ReadLine();        // het geboortejaar, dan de chirorelatie, dan de groep, dan de zigeunerkot en dan het
                        char geslacht = Convert.ToChar(gebruikersbestand.ReadLine());          // aantal consumpties staat vormgegeven, elk op een aparte lijn!
                        int geboortejaar = Convert.ToInt32(gebruikersbestand.ReadLine());
                        string chirorelatie = gebruikersbestand.ReadLine();
                        string groep = gebruikersbestand.ReadLine();
                        bool zigeunerkot = Convert.ToBoolean(gebruikersbestand.ReadLine());
                        int aantalconsumpties = Convert.ToInt32(gebruikersbestand.ReadLine());

                        gebruikersbestand.Close();

                        Gebruiker G = new Gebruiker(naam, voornaam, geslacht, geboortejaar, chirorelatie, groep, zigeunerkot, aantalconsumpties);
                        
                        // Two files that give the same tag make this throw and abort the
                        // constructor.
                        lijst.Add(G.geefGebruikersTag(), G);
                    }
                }
            }
            else        // Maak de map aan onder de naam "Gebruikers"
            {
                Directory.CreateDirectory("Gebruikers");
            }
            // Also runs when the folder was just created, so the label shows a count of 0.
            aantalGebruikersUpdaten();
        }

        private static void aantalGebruikersUpdaten()
        {
            AantalGebruikersLabel.Text = "Aantal Gebruikers: " + lijst.Count;
        }

        /// <summary>
        /// The file name is the naam and voornaam joined by a space. StreamWriter overwrites an
        /// existing file with that name. The file is written before lijst.Add, so a duplicate tag
        /// throws only after the file is already on disk.
        /// </summary>
        public static void maakGebruiker(Gebruiker gebruiker)
        {
            string gebruikersbestandsnaam = gebruiker.geefNaam() + " " + gebruiker.geefVoornaam();

            string pad = "Gebruikers/" + gebruikersbestandsnaam + ".txt";
            using (StreamWriter gebruikersbestand = new StreamWriter(pad))
            {
                gebruikersbestand.WriteLine(gebruiker.geefNaam());
                gebruikersbestand.WriteLine(gebruiker.geefVoornaam());
                gebruikersbestand.WriteLine(gebruiker.geefGeslacht());
                gebruikersbestand.WriteLine(gebruiker.geefGeboortejaar());
                gebruikersbestand.WriteLine(gebruiker.geefChirorelatie());
                gebruikersbestand.WriteLine(gebruiker.geefGroep());
                gebruikersbestand.WriteLine(gebruiker.geefZigeunerkot());
                gebruikersbestand.WriteLine(gebruiker.geefAantalConsumpties());

                gebruikersbestand.Close();
            }
            lijst.Add(gebruiker.geefGebruikersTag(), gebruiker);        // Voeg de gebruiker toe aan de index van dat bestand
            aantalGebruikersUpdaten();
        }

        public static void deblokkeerGebruikersToevoegenButton()
        {
            GebruikersToevoegenButton.Enabled = true;
        }

        /// <summary>
        /// Returns the live list, not a copy. Changes made directly through it do not refresh the
        /// count label.
        /// </summary>
        public static SortedList<string, Gebruiker> geefLijst()
        {
            return lijst;
        }

        /// <summary>
        /// Removes by tag only and leaves the user's file in place. A missing tag is ignored, and
        /// the label is still refreshed.
        /// </summary>
        public static void verwijderGebruikerUitLijst(Gebruiker gebruiker)
        {
            lijst.Remove(gebruiker.geefGebruikersTag());
            aantalGebruikersUpdaten();
        }

        private void GebruikersToevoegenButton_Click(object sender, EventArgs e)
        {         
            Form gebruikerToevoegen = new GebruikerToevoegen1(lijst);
            gebruikerToevoegen.Show();
            GebruikersToevoegenButton.Enabled = false;          // De knop wordt terug aangezet wanneer de gebruikersinterface afsluit
        }
                                 
        /// <summary>
        /// Moves the window back to the start position set in InitializeComponent.
        /// </summary>
        private void PositioneerButton_Click(object sender, EventArgs e)
        {
            this.Location = new Point(150, 100);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void SluitenButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Assigns the static button and label, so a later StartVenster would replace the controls
        /// that the static methods update.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartVenster));
            GebruikersToevoegenButton = new Button();
            this.DIGICPictureBox = new PictureBox();
            this.SluitenButton = new Button();
            this.PositioneerButton = new Button();
            AantalGebruikersLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.DIGICPictureBox)).BeginInit();
            this.SuspendLayout();
            
            GebruikersToevoegenButton.Location = new Point(80, 140);
            GebruikersToevoegenButton.Name = "GebruikersToevoegenButton";
            GebruikersToevoegenButton.Size = new Size(140, 30);
            GebruikersToevoegenButton.TabIndex = 0;
            GebruikersToevoegenButton.Text = "Gebruikers Toevoegen";
            GebruikersToevoegenButton.UseVisualStyleBackColor = true;
            GebruikersToevoegenButton.Click += new System.EventHandler(this.GebruikersToevoegenButton_Click);
           
            this.DIGICPictureBox.Image = Properties.Resources.digi_c_logo;
            this.DIGICPictureBox.Location = new Point(50, 12);
            this.DIGICPictureBox.Name = "DIGICPictureBox";
            this.DIGICPictureBox.Size = new Size(200, 122);
            this.DIGICPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.DIGICPictureBox.TabIndex = 1;
            this.DIGICPictureBox.TabStop = false;
            
            this.SluitenButton.Location = new Point(80, 224);
            this.SluitenButton.Name = "SluitenButton";
            this.SluitenButton.Size = new Size(140, 30);
            this.SluitenButton.TabIndex = 2;
            this.SluitenButton.Text = "Sluiten";
            this.SluitenButton.UseVisualStyleBackColor = true;
            this.SluitenButton.Click += new EventHandler(this.SluitenButton_Click);

            this.PositioneerButton.Location = new Point(250, 224);
            this.PositioneerButton.Name = "PositioneerButton";
            this.PositioneerButton.Size = new Size(30, 30);
            this.PositioneerButton.TabIndex = 1;
            this.PositioneerButton.Text = "P";
            this.PositioneerButton.UseVisualStyleBackColor = true;
            this.PositioneerButton.Click += new EventHandler(this.PositioneerButton_Click);

            AantalGebruikersLabel.AutoSize = true;
            AantalGebruikersLabel.Location = new Point(80, 180);
            AantalGebruikersLabel.Name = "AantalGebruikersLabel";
            AantalGebruikersLabel.Size = new Size(94, 13);
            AantalGebruikersLabel.TabIndex = 3;
            AantalGebruikersLabel.Text = "Aantal Gebruikers:";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gold;
            this.ClientSize = new Size(292, 266);
            this.ControlBox = false;
            this.Controls.Add(AantalGebruikersLabel);
            this.Controls.Add(this.PositioneerButton);
            this.Controls.Add(this.SluitenButton);
            this.Controls.Add(this.DIGICPictureBox);
            this.Controls.Add(GebruikersToevoegenButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new Point(150, 100);
            this.MaximumSize = new Size(300, 300);
            this.MinimumSize = new Size(300, 300);
            this.Name = "StartVenster";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "DIGI-C Tool - Hoofdmenu     Versie: 1.1.0.0";

            ((System.ComponentModel.ISupportInitialize)(this.DIGICPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
