/*
 * Shows one user's tag and consumption count and lets the count be edited. Opslaan writes the
 * count back to the Gebruiker and removes and re-adds the user through StartVenster. A bad entry
 * leaves the window open with an error mark.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DIGI_C_Tool
{
    public partial class AantalConsumptiesVeranderen : Form
    {
        /// <summary>
        /// De gebruiker waarvan het aantal consumpties wordt veranderd.
        /// </summary>
        private Gebruiker gebruiker;

        /// <summary>
        /// In deze functie wordt alle nodige initiele data ingevuld, zoals de naam van de gebruiker.
        /// </summary>
        /// <param name="gebruiker">Nodig om gegevens in te vullen.</param>
        public AantalConsumptiesVeranderen(Gebruiker gebruiker)
        {
            InitializeComponent();
            this.gebruiker = gebruiker;
            NaamLabel.Text = this.gebruiker.geefGebruikersTag();
            AantalConsumptiesTextBox.Text = Convert.ToString(this.gebruiker.geefAantalConsumpties());
        }

        #region Events
        /// <summary>
        /// Als het aantal consumpties niet juist werd ingevuld kan je dit hier ook opmerken.
        /// </summary>
        private void OpslaanButton_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws on empty, non-numeric or out-of-range text before
            // veranderAantalConsumpties runs, so the user is left unchanged. Exceptions from the
            // StartVenster calls land in the same catch.
            try
            {
                //Het aantal consumpties van de gebruiker wordt aangepast.
                gebruiker.veranderAantalConsumpties(Convert.ToInt32(AantalConsumptiesTextBox.Text.Trim()));
                //De gebruikerslijst wordt aangeupdatet.
                StartVenster.verwijderGebruikerUitLijst(gebruiker);
                // The user is removed and then added again so the list entry carries the new
                // count. Close only runs after both calls succeed.
                StartVenster.maakGebruiker(gebruiker);
                Close();
            }
            catch (Exception)
            {
                errorProvider.SetError(AantalConsumptiesTextBox, "Het aantal consumpties werd foutief ingevuld.");
            }
        }

        private void PositioneerButton_Click(object sender, EventArgs e)
        {
            // Returns the window to the designer's start point (450, 100).
            Location = new Point(450, 100);
        }
        #endregion
    }
}
