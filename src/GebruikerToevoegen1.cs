/*
 * Collects and checks a new person's details before passing them on to the second entry window.
 * Clicking Verder runs controleerGegevens. It clears earlier error marks, resets the gegevensFout
 * flag and tests each field, marking the label of every bad one through the ErrorProvider. Names
 * go through vormWoorden, which uses controleerTeken to flag bad characters and then rebuilds the
 * name with capitals. Only when the flag is still false does Verder read the values, store the
 * club year in a static field, open GebruikerToevoegen2 and close this window. If a file for the
 * cleaned name already exists, the user can open AantalConsumptiesVeranderen for that person
 * instead, and Verder stops.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace DIGI_C_Tool
{
    /// <summary>
    /// In deze klasse wordt gecontroleerd of de chirojaar nul is 
    /// (dit betekent dat de gebruiker werd opgestart via een chiroleider)
    /// 
    /// Daarna wordt elke invoer geverifieerd op nut en letterlijke fouten
    /// vooraleer het programma doorgaat.
    /// </summary>
    public partial class GebruikerToevoegen1 : Form
    {        
        /// <summary>
        /// controleerGegevens writes this flag. Each Verder click starts it at false, and any
        /// failing check sets it to true, which makes Verder stop.
        /// </summary>
        private bool gegevensFout;
        //De chirojaar.
        static private int chirojaar;
        //Naam van de gebruiker.
        private string naam;
        //Voornaam van de gebruiker.
        private string voornaam;

        /// <summary>
        /// Fills the autocomplete lists of both name boxes from the listed users, so the
        /// SuggestAppend setting can propose known surnames and first names while typing.
        /// </summary>
        public GebruikerToevoegen1(SortedList<string,Gebruiker> lijst)
        {
            InitializeComponent();
            // chirojaar is static, so it stays 0 until the first successful Verder in this
            // process. After that, every later instance shares it and hides the club-year fields.
            if (chirojaar != 0)
            {
                //Als het chirojaar niet gelijk is aan 0, dan verbergen we de velden die te maken hebben met het chirojaar,
                // want het chirojaar is dan al gekend.
                ChirojaarLabel.Visible = false;
                ChirojaarTextBox.Visible = false;
            }
            foreach (KeyValuePair<string, Gebruiker> gebruiker in lijst)
            {
                Gebruiker g = gebruiker.Value;
                NaamTextBox.AutoCompleteCustomSource.Add(g.geefNaam());
                VoornaamTextBox.AutoCompleteCustomSource.Add(g.geefVoornaam());
            }
            
        }

        /// <summary>
        /// Hier worden alle "invoervelden" gecontroleerd op nut en letterlijke fouten.
        /// </summary>
        private void controleerGegevens()
        {
            // Clearing first makes marks from an earlier click disappear for fields that are now
            // correct.
            errorProvider.Clear();
            gegevensFout = false;

            //Controleren of de er wel een naam werd ingevuld.
            if (NaamTextBox.Text.Trim() == "")
            {
                errorProvider.SetError(NaamLabel, "Er werd nog geen naam ingevuld.");
                gegevensFout = true;
            }
            else
            {
                //Dit zijn alle ingevoerde tekens.
                char[] alle_tekens = NaamTextBox.Text.Trim().ToLower().ToCharArray();

                // The input is already trimmed and lower-cased, so controleerTeken only has to
                // accept a–z, space and hyphen. For example, "  VAN  den-BERG " arrives as "van
                // den-berg" and comes back as "Van Den-Berg".
                naam = vormWoorden(alle_tekens);

                // vormWoorden reports a bad character by returning null.
                if (naam == null)
                {
                    gegevensFout = true;
                    errorProvider.SetError(NaamLabel, "Er werden niet-toegelaten tekens gebruikt voor de naam.");
                }
            }

            //Controleren of de er wel een voornaam werd ingevuld.
            if (VoornaamTextBox.Text.Trim() == "")
            {
                errorProvider.SetError(VoornaamLabel, "Er werd nog geen voornaam ingevuld.");
                gegevensFout = true;
            }
            else
            {
                //Dit zijn alle ingevoerde tekens.
                char[] alle_tekens = VoornaamTextBox.Text.Trim().ToLower().ToCharArray();

                voornaam = vormWoorden(alle_tekens);

                if (voornaam == null)
                {
                    gegevensFout = true;
                    errorProvider.SetError(VoornaamLabel, "Er werden niet-toegelaten tekens gebruikt voor de voornaam.");
                }
            }

            //Controleren of het bestand al gemaakt was (gebruiker moet pas worden toegevoegd).
            string volledige_naam = naam + " " + voornaam;
            // The path is relative to the working directory. It uses the cleaned naam and voornaam
            // in surname-then-first-name order, the name that maakGebruiker writes the file under.
            // Only correct names are looked up, so no earlier click's names are used.
            string bestandsnaam = @"Gebruikers/" + volledige_naam + ".txt";
            if (!gegevensFout && File.Exists(bestandsnaam))
            {
                string boodschap = "Deze gebruiker werd reeds toegevoegd. Wilt U het aantal consumpties van deze gebruiker veranderen ?";
                string titel = "Aantal consumpties veranderen.";
                MessageBoxButtons knoppen = MessageBoxButtons.YesNo;
                MessageBoxIcon icoon = MessageBoxIcon.Question;
                MessageBoxDefaultButton default_knop = MessageBoxDefaultButton.Button1;
                // Yes is the default button, so pressing Enter opens the count window.
                DialogResult kiezen = MessageBox.Show(boodschap,
                    titel,
                    knoppen,
                    icoon,
                    default_knop);

                if (kiezen == DialogResult.Yes)
                {
                    //Venster openen om het aantal consumpties te veranderen.
                    SortedList<string, Gebruiker> lijst = StartVenster.geefLijst();
                    // The list key is first name then surname, built from the same cleaned names
                    // as the gebruikersTag. The SortedList indexer throws KeyNotFoundException when
                    // no such key exists.
                    Gebruiker gebruiker = lijst[voornaam + " " + naam];
                    Form aantal_consumpties_veranderen = new AantalConsumptiesVeranderen(gebruiker);
                    // ShowDialog blocks here until the count window closes; checking of the
                    // remaining fields then continues.
                    aantal_consumpties_veranderen.ShowDialog();
                }

                //Velden leeg maken.
                NaamTextBox.Text = "";
                VoornaamTextBox.Text = "";
                // Yes or No, this user exists already, so Verder does not go on to window 2.
                gegevensFout = true;
            }

            //Controleren of het geselecteerte geslacht wel geldig is.
            if (GeslachtComboBox.SelectedIndex == -1)
            {
                // SelectedIndex is -1 while no item of the list is selected, so text typed into
                // the box alone does not pass.
                errorProvider.SetError(GeslachtLabel, "Er werd nog geen correct geslacht gekozen.");
                gegevensFout = true;
            }

            //Controleren of het geboortejaar wel geldig is, een geldig geboortejaar is een geheel getal.
            try
            {
                // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                // OverflowException beyond the Int32 range. Any integer passes, including negative
                // ones. The result is discarded here and Verder parses the text again.
                Convert.ToInt32(GeboortejaarTextBox.Text.Trim());
            }
            catch(Exception)
            {
                errorProvider.SetError(GeboortejaarLabel, "Er werd geen correct geboortejaar ingevuld.");
                gegevensFout = true;
            }

            //Controleren of er wel iets geselecteerd werd bij chirorelatie.
            if (ChirorelatieComboBox.SelectedIndex == -1)
            {
                errorProvider.SetError(ChirorelatieLabel, "Er werd nog geen correcte chirorelatie gekozen.");
                gegevensFout = true;
            }

            //Controleren of chirojaar geldig is, mag enkel een geheel getal zijn.
            if (chirojaar == 0)
            {
                // The club year is only checked while none is stored yet, which matches the
                // constructor hiding these fields otherwise.
                try
                {
                    Convert.ToInt32(ChirojaarTextBox.Text.Trim());

                }
                catch (Exception)
                {
                    errorProvider.SetError(ChirojaarLabel, "Er werd geen correct chirojaar ingevuld.");
                    gegevensFout = true;
                }
            }
        }

        /// <summary>
        /// Hier wordt de invoer van de naam/voornaam verbetert en omgezet in afgewerkte naam.
        /// </summary>
        /// <param name="regel">De te controleren tekens.</param>
        private string vormWoorden(char[] regel)
        {
            //Hier controleren we of alle karakters geldig zijn.
            bool tekenFout = false;
            foreach (char teken in regel)
            {
                // Only the characters of this name count, not errors found earlier in this pass.
                if (!controleerTeken(teken))
                    tekenFout = true;
            }

            //Als er geen fout in de stromig getal gespot werd kunnen we er mee verder gaan.
            if (tekenFout == false)
            {
                //Hier wordt geregistreerd of er nog een - of een spatie voorafgaat.
                bool bool_koppelteken = false;
                // These two flags are true only right after a letter, so a space or hyphen is
                // copied at most once per gap; for example, "jan  piet" keeps a single space
                // between the names.
                bool bool_spatie = false;

                //Hiermee wordt bijgehouden of het volgende teken de eerste letter van een woord is.
                bool eerste_letter = true;

                //Hier staat bij hoeveel het nieuwe woord reeds letters bevat.
                int aantal_letters = 0;

                //Dit is de string met de geldige tekens.
                char[] juist = new char[regel.Length];
                // Each input character yields at most one output character, so juist, sized to
                // regel, never overflows. aantal_letters counts the characters written so far.
                foreach (char teken in regel)
                {
                    switch (teken)
                    {
                        //Als er een spatie wordt gedetecteert:
                        case ' ':
                            {
                                // A space that follows another space or a kept hyphen is dropped.
                                if (bool_spatie == true)
                                {
                                    //We zetten de spatie in in de geldige tekens.
                                    juist[aantal_letters] = teken;
                                    //We geven te kennen dat er nog een spatie verwacht wordt
                                    //en dat de eerste letter nog moet worden vernandeld.
                                    bool_koppelteken = false;
                                    bool_spatie = false;
                                    eerste_letter = true;
                                    aantal_letters++;
                                }
                                break;
                            }
                        //Als er een - wordt gedetecteert:
                        case '-':
                            {
                                // A hyphen right after a letter is copied. A hyphen at the start,
                                // or after another hyphen, is dropped.
                                if (bool_koppelteken == true)
                                {
                                    juist[aantal_letters] = teken;
                                    bool_koppelteken = false;
                                    bool_spatie = false;
                                    eerste_letter = true;
                                    aantal_letters++;
                                }
                                else if (aantal_letters != 0)
                                {
                                    //Als er een - volgt op een spatie, dan wordt de spatie vervangen
                                    //door een -.
                                    if (juist[aantal_letters - 1] == ' ')
                                    {
                                        // A hyphen after a kept space replaces that space: "jan
                                        // -piet" gives "Jan-". eerste_letter is still true from
                                        // the space, so the result becomes "Jan-Piet".
                                        juist[aantal_letters - 1] = '-';
                                    }
                                }
                                break;
                            }
                        //Hier wordt de kapitlisatie verzorgd.
                        default:
                            {
                                // eerste_letter is true at the start and after every kept space or
                                // hyphen, so each word part gets an upper-case first letter.
                                if (eerste_letter == true)
                                {
                                    juist[aantal_letters] = Char.ToUpper(teken);
                                    bool_koppelteken = true;
                                    bool_spatie = true;
                                    eerste_letter = false;
                                    aantal_letters++;
                                }
                                else
                                {
                                    juist[aantal_letters] = teken;
                                    bool_koppelteken = true;
                                    bool_spatie = true;
                                    eerste_letter = false;
                                    aantal_letters++;
                                }
                                break;
                            }
                    }
                }
                //Hier wordt er gekeken of er een - op het einde staat, dit mag namelijk niet.
                if (aantal_letters != 0 && juist[aantal_letters - 1] == '-')
                {
                   // A trailing hyphen, as in "jan-" giving "Jan-", becomes a space that the final
                   // Trim removes, leaving "Jan".
                   juist[aantal_letters - 1] = ' ';
                }

                //De resterende tekens in de corrigeteerde array worden aangevult met spaties,
                //dit is gewoon om de volgende bewerking te vereenvoudigen.
                while (aantal_letters != regel.Length)
                {
                    // Unused slots hold '\0', which Trim does not remove. Filling them with spaces
                    // lets Trim strip them.
                    juist[aantal_letters] = ' ';
                    aantal_letters++;
                }

                //We vormen van het verbeterde character-getal een string, en verwijderen de lege spaties.
                string juiste_string = new string(juist);

                return juiste_string.Trim();
            }
            else
            {
                return null;
            }
        }

        // <summary>
        /// Hier wordt gekeken of het meegegeven teken, teken een geldig teken is.
        /// </summary>
        /// <param name="teken">Te controleren teken.</param>
        /// <returns>True als het teken geldig is.</returns>
        private bool controleerTeken(char teken)
        {
            // Only lower-case a–z, space and hyphen are accepted. Digits, apostrophes and accented
            // letters such as 'é' give false.
            switch (teken)
            {
                case 'a':
                case 'b':
                case 'c':
                case 'd':
                case 'e':
                case 'f':
                case 'g':
                case 'h':
                case 'i':
                case 'j':
                case 'k':
                case 'l':
                case 'm':
                case 'n':
                case 'o':
                case 'p':
                case 'q':
                case 'r':
                case 's':
                case 't':
                case 'u':
                case 'v':
                case 'w':
                case 'x':
                case 'y':
                case 'z':
                case ' ':
                case '-':
                    return true;
                default:
                    {
                        return false;
                    }
            }
        }

        #region Events
        //Als men op verder duwt wordt een nieuw venster geopend.
        private void VerderButton_Click(object sender, EventArgs e)
        {
            controleerGegevens();
            if (!gegevensFout)
            {
                // Convert.ToChar needs a string of exactly one character; the list items are "M"
                // and "V".
                char geslacht = Convert.ToChar(GeslachtComboBox.Text);
                int geboortejaar = Convert.ToInt32(GeboortejaarTextBox.Text.Trim());
                string chirorelatie = ChirorelatieComboBox.Text;

                // The club year is stored the first time only; later windows reuse it and skip its
                // field.
                if (chirojaar == 0)
                    GebruikerToevoegen1.chirojaar = Convert.ToInt32(ChirojaarTextBox.Text.Trim());

                // naam and voornaam are the cleaned forms from vormWoorden, not the raw text.
                Form gebruiker_toevoegen = new GebruikerToevoegen2(naam,voornaam,geslacht,geboortejaar,chirorelatie,chirojaar);
                gebruiker_toevoegen.Show();
                // Show is non-modal, so the next window stays open after this one closes.
                Close();
            }
        }
        //Positioneer dit venster terug op zijn beginpositie.
        private void PositioneerButton_Click(object sender, EventArgs e)
        {
            // This is the same point the designer sets, with a manual start position.
            Location = new Point(450, 100);
        }
        //Dit venster sluiten en terug naar het vorige venster gaan.
        private void AnnulerenButton_Click(object sender, EventArgs e)
        {
            // Only the cancel path makes this StartVenster call; Verder closes without it.
            StartVenster.deblokkeerGebruikersToevoegenButton();
            Close();
        }
        #endregion
    }
}
