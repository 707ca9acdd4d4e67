using System;
using System.Windows.Forms;

namespace DIGI_C_Tool
{
    public class Gebruiker
    {
        private string naam;
        private string voornaam;
        private Char geslacht; //M (man) of V (vrouw)
        private int geboortejaar;
        private string chirorelatie; // "Lid", "Oudlid", "Aspirant" of "Andere"
        private string groep;
        private Boolean zigeunerkot;
        private string gebruikersTag; //op de badge van de gebruiker.
        private int aantalConsumpties;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="naam">De naam van de gebruiker.</param>
        /// <param name="voornaam">De voornaam van de gebruiker.</param>
        /// <param name="geslacht">Het geslacht M of F.</param>
        /// <param name="geboortejaar">Het geboortejaar.</param>
        /// <param name="chirorelatie">Chirorelatie ofwel Lid, Oudlid, Aspi, of Andere.</param>
        /// <param name="groep">De groep (Kwiks, Rakkers, Leiding, etc.).</param>
        /// <param name="zigeunerkot">Is hij in een zigeunerkot (T/F)?</param>
        public Gebruiker(string naam, string voornaam, char geslacht, int geboortejaar, string chirorelatie, string groep, bool zigeunerkot, int aantalConsumpties)
        {
            this.naam = naam;
            this.voornaam = voornaam;
            this.geslacht = geslacht;
            this.geboortejaar = geboortejaar;
            this.chirorelatie = chirorelatie;
            this.groep = groep;
            this.zigeunerkot = zigeunerkot;
            this.aantalConsumpties = aantalConsumpties;
            this.gebruikersTag = voornaam + " " + naam;
        }

        /// <summary>
        /// Methode om het aantal consumpties te veranderen.
        /// </summary>
        /// <param name="aantalConsumpties">Het nieuwe aantal consumpties.</param>
        public void veranderAantalConsumpties(int aantalConsumpties)
        {
            this.aantalConsumpties = aantalConsumpties;
        }

        /// <summary>
        /// Methode die de chirorelatie van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>Chirorelatie.</returns>
        public string geefChirorelatie()
        {
            return chirorelatie;
        }

        /// <summary>
        /// Methode die het geslacht van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>Geslacht.</returns>
        public char geefGeslacht()
        {
            return geslacht;
        }

        /// <summary>
        /// Methode die het geboortejaar van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>Geboortejaar.</returns>
        public int geefGeboortejaar()
        {
            return geboortejaar;
        }

        /// <summary>
        /// Methode die de groep van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>Groep.</returns>
        public string geefGroep()
        {
            return groep;
        }

        /// <summary>
        /// Methode die de gebruikersTag van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>GebruikersTag.</returns>
        public string geefGebruikersTag()
        {
            return gebruikersTag;
        }

        /// <summary>
        /// Methode die de naam van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>Naam.</returns>
        public string geefNaam()
        {
            return naam;
        }

        /// <summary>
        /// Methode die de voornaam van de gebruiker teruggeeft.
        /// </summary>
        /// <returns>Voornaam.</returns>
        public string geefVoornaam()
        {
            return voornaam;
        }

        /// <summary>
        /// Methode die of de gebruiker een zigeunerkot heeft, teruggeeft.
        /// </summary>
        /// <returns>T/F.</returns>
        public bool geefZigeunerkot()
        {
            return zigeunerkot;
        }

        /// <summary>
        /// Methode die het aantal consumpties teruggeeft.
        /// </summary>
        /// <returns>Aantal consumpties.</returns>
        public int geefAantalConsumpties()
        {
            return aantalConsumpties;
        }
    }
}
