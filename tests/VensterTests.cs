/*
 * Drives the user-management forms the way a user would, by finding controls by name, setting
 * their values and calling PerformClick, then checking labels, error markers and the text files
 * under Gebruikers. Each test runs in its own new temporary folder, set as the process's current
 * directory, so relative paths such as "Gebruikers/Jansen Piet.txt" land there and are deleted
 * afterwards. The static user list behind StartVenster.geefLijst is cleared before every test,
 * because it outlives single forms. Modal dialogs that block a click are answered by a Windows
 * Forms timer whose ticks run inside the dialog's message loop.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DIGI_C_Tool.Tests
{
    /// <summary>
    /// Bedient de vensters zoals een gebruiker: velden invullen en op knoppen klikken.
    /// Elke test werkt in een eigen tijdelijke map.
    /// </summary>
    public class VensterTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can restore it before deleting the temporary folder.
        /// </summary>
        private readonly string vorigeMap = Directory.GetCurrentDirectory();
        /// <summary>
        /// GetRandomFileName gives a fresh name per test class instance, so tests don't see each
        /// other's user files.
        /// </summary>
        private readonly string map = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public VensterTests()
        {
            // The folder must exist and be current before any form is created, because the forms
            // work with relative paths.
            Directory.CreateDirectory(map);
            Directory.SetCurrentDirectory(map);
            // The list is static, so users loaded by an earlier test would otherwise still be
            // counted here.
            StartVenster.geefLijst().Clear();
        }

        public void Dispose()
        {
            // Copied to a list first, because disposing a form removes it from OpenForms while the
            // loop would still be walking that collection.
            foreach (Form venster in Application.OpenForms.Cast<Form>().ToList())
            {
                venster.Dispose();
            }
            // Switch back first, because Windows won't delete the process's current directory;
            // true deletes the user files inside it too.
            Directory.SetCurrentDirectory(vorigeMap);
            Directory.Delete(map, true);
        }

        #region Hulpmiddelen
        /// <summary>
        /// Single makes the test fail at once if the name is missing or found twice, searching
        /// nested containers as well.
        /// </summary>
        private static T Veld<T>(Form venster, string naam) where T : Control
        {
            return (T)venster.Controls.Find(naam, true).Single();
        }

        private static void Klik(Form venster, string knop)
        {
            Veld<Button>(venster, knop).PerformClick();
        }

        private static string Fout(Form venster, string label)
        {
            // The ErrorProvider is a private field, so it is read by reflection; GetError returns
            // an empty string when no error is set on that control, which the tests use as "no
            // error".
            ErrorProvider errorProvider = (ErrorProvider)venster.GetType().GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(venster);
            return errorProvider.GetError(Veld<Control>(venster, label));
        }

        private static T Open<T>() where T : Form
        {
            // Null when no form of that type is open, which the tests use to check that a window
            // has closed.
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        private static StartVenster Start()
        {
            StartVenster start = new StartVenster();
            start.Show();
            return start;
        }

        private static void SchrijfGebruiker(string naam, string voornaam, string aantal)
        {
            Directory.CreateDirectory("Gebruikers");
            // Eight lines in the order the user files use: name, first name, sex, birth year,
            // relation, group, a True/False flag and, last at index 7, the consumption count.
            File.WriteAllLines("Gebruikers/" + naam + " " + voornaam + ".txt", new[] { naam, voornaam, "M", "2010", "Lid", "Toppers", "False", aantal });
        }

        // Vult het open venster 1 in (chirojaar 2024) en klikt op Verder.
        private static GebruikerToevoegen1 Venster1(string naam, string voornaam, string geslacht, string geboortejaar, string chirorelatie)
        {
            GebruikerToevoegen1 venster = Open<GebruikerToevoegen1>();
            Veld<TextBox>(venster, "NaamTextBox").Text = naam;
            Veld<TextBox>(venster, "VoornaamTextBox").Text = voornaam;
            Veld<ComboBox>(venster, "GeslachtComboBox").SelectedItem = geslacht;
            Veld<TextBox>(venster, "GeboortejaarTextBox").Text = geboortejaar;
            Veld<ComboBox>(venster, "ChirorelatieComboBox").SelectedItem = chirorelatie;
            // Fixed at 2024 so the groups expected in the tests depend only on birth year, sex and
            // relation.
            Veld<TextBox>(venster, "ChirojaarTextBox").Text = "2024";
            Klik(venster, "VerderButton");
            return venster;
        }

        // Beantwoordt de vraag van de MessageBox; opent die het venster van de consumpties, dan bedient metVenster het.
        private static Timer Beantwoord(DialogResult antwoord, Action<Form> metVenster)
        {
            // Ticks every 50 ms on the UI thread; since a modal dialog runs its own message loop,
            // the ticks still fire while the click that opened it is blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The last open modal form is taken to be the one currently asking the question.
                Form venster = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (venster is AantalConsumptiesVeranderen)
                {
                    timer.Stop();
                    // Stopped before the callback, so the timer doesn't try to answer this window
                    // again while the callback is still clicking in it.
                    metVenster(venster);
                }
                else if (venster != null)
                {
                    // Setting DialogResult on a modal form closes it and hands this answer back to
                    // the code that opened it.
                    venster.DialogResult = antwoord;
                }
            };
            timer.Start();
            return timer;
        }

        private static void ZetTerugOpBeginpositie(Form venster)
        {
            // Moves the form to (0,0) and expects PositioneerButton to bring it back to where it
            // first appeared.
            Point beginpositie = venster.Location;
            venster.Location = new Point(0, 0);
            Klik(venster, "PositioneerButton");
            Assert.Equal(beginpositie, venster.Location);
        }
        #endregion

        [Fact]
        public void StartTeltDeGebruikersEnMaaktDeMap()
        {
            StartVenster start = Start();
            Assert.True(Directory.Exists("Gebruikers"));
            Assert.Equal("Aantal Gebruikers: 0", Veld<Label>(start, "AantalGebruikersLabel").Text);
            start.Dispose();

            // The count is the eighth line of the file, so Piet Jansen should come back with 3
            // consumptions.
            SchrijfGebruiker("Jansen", "Piet", "3");
            SchrijfGebruiker("Peeters", "An", "0");
            start = Start();
            Assert.Equal("Aantal Gebruikers: 2", Veld<Label>(start, "AantalGebruikersLabel").Text);
            // The list key is first name then last name, the reverse of the file name.
            Assert.Equal(3, StartVenster.geefLijst()["Piet Jansen"].geefAantalConsumpties());
        }

        [Fact]
        public void GebruikerToevoegenSchrijftHetBestand()
        {
            StartVenster start = Start();
            Klik(start, "GebruikersToevoegenButton");
            GebruikerToevoegen1 venster1 = Venster1("Jansen", "Piet", "M", "2010", "Lid");
            // Verder is expected to close window 1 and open window 2.
            Assert.True(venster1.IsDisposed);

            GebruikerToevoegen2 venster2 = Open<GebruikerToevoegen2>();
            Veld<ComboBox>(venster2, "ZigeunerkotComboBox").SelectedItem = "T";
            Veld<TextBox>(venster2, "AantalConsumptiesTextBox").Text = "4";
            Klik(venster2, "OpslaanButton");

            Assert.Equal(new[] { "Jansen", "Piet", "M", "2010", "Lid", "Kerels", "True", "4" }, File.ReadAllLines("Gebruikers/Jansen Piet.txt"));
            Assert.True(StartVenster.geefLijst().ContainsKey("Piet Jansen"));
            Assert.Equal("Aantal Gebruikers: 1", Veld<Label>(start, "AantalGebruikersLabel").Text);
            Assert.True(venster2.IsDisposed);
            // After saving, window 1 is expected to open again for the next user.
            Assert.NotNull(Open<GebruikerToevoegen1>());
        }

        [Fact]
        public void AantalConsumptiesVeranderenSchrijftHetNieuweAantal()
        {
            SchrijfGebruiker("Jansen", "Piet", "3");
            string[] gegevens = File.ReadAllLines("Gebruikers/Jansen Piet.txt");
            // Filled in by the timer callback, because Venster1 only returns once the dialogs it
            // triggered have closed.
            string foutmelding = null;
            string[] naFout = null;
            Point positie = Point.Empty;
            StartVenster start = Start();
            Klik(start, "GebruikersToevoegenButton");

            // Answering Yes to the question about the existing user is expected to open
            // AantalConsumptiesVeranderen, which the callback then fills in.
            Timer timer = Beantwoord(DialogResult.Yes, venster =>
            {
                TextBox aantal = Veld<TextBox>(venster, "AantalConsumptiesTextBox");
                aantal.Text = "veel";
                Klik(venster, "OpslaanButton");
                foutmelding = Fout(venster, "AantalConsumptiesTextBox");
                naFout = File.ReadAllLines("Gebruikers/Jansen Piet.txt");
                // Moved away first so the check proves that Positioneer sets the position itself.
                venster.Location = new Point(0, 0);
                Klik(venster, "PositioneerButton");
                positie = venster.Location;
                aantal.Text = "7";
                Klik(venster, "OpslaanButton");
            });
            Venster1("Jansen", "Piet", "M", "2010", "Lid");
            timer.Dispose();

            Assert.NotEqual("", foutmelding);
            // An invalid count like "veel" must show an error and leave the file unchanged.
            Assert.Equal(gegevens, naFout);
            Assert.Equal(new Point(450, 100), positie);
            gegevens[7] = "7";
            Assert.Equal(gegevens, File.ReadAllLines("Gebruikers/Jansen Piet.txt"));
            Assert.Equal(7, StartVenster.geefLijst()["Piet Jansen"].geefAantalConsumpties());
            Assert.Null(Open<AantalConsumptiesVeranderen>());
        }

        [Fact]
        public void AnnulerenZetGebruikersToevoegenTerugAan()
        {
            StartVenster start = Start();
            Button toevoegen = Veld<Button>(start, "GebruikersToevoegenButton");
            toevoegen.PerformClick();
            Assert.False(toevoegen.Enabled);
            // Cancelling either window is expected to enable the add button again and write no
            // file.
            Klik(Open<GebruikerToevoegen1>(), "AnnulerenButton");
            Assert.True(toevoegen.Enabled);
            Assert.Null(Open<GebruikerToevoegen1>());

            toevoegen.PerformClick();
            Venster1("Jansen", "Piet", "M", "2010", "Lid");
            Klik(Open<GebruikerToevoegen2>(), "AnnulerenButton");
            Assert.True(toevoegen.Enabled);
            Assert.Null(Open<GebruikerToevoegen2>());
            Assert.Empty(Directory.GetFiles("Gebruikers"));
        }

        [Fact]
        public void PositioneerZetVensterTerugEnSluitenSluit()
        {
            StartVenster start = Start();
            // Each window is checked while open, including window 1 after Venster1 has replaced it
            // with window 2.
            ZetTerugOpBeginpositie(start);
            Klik(start, "GebruikersToevoegenButton");
            ZetTerugOpBeginpositie(Open<GebruikerToevoegen1>());
            Venster1("Jansen", "Piet", "M", "2010", "Lid");
            ZetTerugOpBeginpositie(Open<GebruikerToevoegen2>());

            Klik(start, "SluitenButton");
            Assert.True(start.IsDisposed);
        }

        [Fact]
        public void NaamRegelsVanVenster1()
        {
            StartVenster start = Start();
            Klik(start, "GebruikersToevoegenButton");
            // Expected to trim, collapse spaces, capitalize each part and drop spaces around
            // hyphens, giving "Van Den-Berg Jan-Piet".
            Venster1("  VAN  den-BERG ", "jan -piet-", "M", "2010", "Lid");
            Klik(Open<GebruikerToevoegen2>(), "OpslaanButton");
            Assert.True(File.Exists("Gebruikers/Van Den-Berg Jan-Piet.txt"));

            // Window 1 is open again after the save, so it can be filled in anew; digits in the
            // name must be refused.
            GebruikerToevoegen1 venster = Venster1("Jan5", "Piet", "M", "2010", "Lid");
            Assert.Equal("Er werden niet-toegelaten tekens gebruikt voor de naam.", Fout(venster, "NaamLabel"));
            venster = Venster1("Peeters", "Piét", "M", "2010", "Lid");
            // The name is valid here, so only the first name with the accented letter gets an
            // error.
            Assert.Equal("", Fout(venster, "NaamLabel"));
            Assert.Equal("Er werden niet-toegelaten tekens gebruikt voor de voornaam.", Fout(venster, "VoornaamLabel"));
            Assert.Null(Open<GebruikerToevoegen2>());
        }

        [Fact]
        public void BestaandeGebruikerInKleineLettersWordtNietOpnieuwToegevoegd()
        {
            SchrijfGebruiker("Jansen", "Piet", "3");
            string[] gegevens = File.ReadAllLines("Gebruikers/Jansen Piet.txt");
            StartVenster start = Start();
            Klik(start, "GebruikersToevoegenButton");

            // The null callback is only called if the count window opens, which this test expects
            // not to happen.
            Timer timer = Beantwoord(DialogResult.No, null);
            // "jansen piet" is expected to match the existing "Jansen Piet" regardless of case.
            Venster1("jansen", "piet", "M", "2010", "Lid");
            timer.Dispose();

            Assert.Null(Open<GebruikerToevoegen2>());
            Assert.Equal(gegevens, File.ReadAllLines("Gebruikers/Jansen Piet.txt"));
            // Still one user, so nothing was added under the lowercase name.
            Assert.Single(StartVenster.geefLijst());
        }

        [Fact]
        public void GroepVolgtLeeftijdGeslachtEnChirorelatie()
        {
            StartVenster start = Start();
            Klik(start, "GebruikersToevoegenButton");
            string[][] gevallen =
            {
                new[] { "Jan", "M", "2012", "Lid", "Toppers" },
                new[] { "Lien", "V", "2017", "Lid", "Speelclub-Meisjes" },
                new[] { "Els", "V", "1980", "Andere", "Anderen" },
                new[] { "An", "V", "1990", "Leiding", "Leiding" },
            };
            foreach (string[] geval in gevallen)
            {
                Venster1("Peeters", geval[0], geval[1], geval[2], geval[3]);
                // Each save reopens window 1, which the next Venster1 call relies on.
                Klik(Open<GebruikerToevoegen2>(), "OpslaanButton");
                Assert.Equal(geval[4], File.ReadAllLines("Gebruikers/Peeters " + geval[0] + ".txt")[5]);
            }
        }

        [Fact]
        public void FoutmarkeringenStaanEnkelBijFouteVelden()
        {
            StartVenster start = Start();
            Klik(start, "GebruikersToevoegenButton");
            GebruikerToevoegen1 venster1 = Venster1("", "Piet", "M", "2010", "Lid");
            Assert.Equal("Er werd nog geen naam ingevuld.", Fout(venster1, "NaamLabel"));
            Assert.Equal("", Fout(venster1, "VoornaamLabel"));

            Venster1("Jansen", "Piet", "M", "2010", "Lid");
            GebruikerToevoegen2 venster2 = Open<GebruikerToevoegen2>();
            ComboBox groep = Veld<ComboBox>(venster2, "GroepComboBox");
            // Clears the group window 2 filled in, so both the group and the count are invalid at
            // once.
            groep.SelectedIndex = -1;
            Veld<TextBox>(venster2, "AantalConsumptiesTextBox").Text = "x";
            Klik(venster2, "OpslaanButton");
            Assert.NotEqual("", Fout(venster2, "GroepLabel"));
            groep.SelectedItem = "Kerels";
            Klik(venster2, "OpslaanButton");
            // Once a group is chosen its marker is cleared while the count error remains, so each
            // marker stays on its own field.
            Assert.Equal("", Fout(venster2, "GroepLabel"));
            Assert.NotEqual("", Fout(venster2, "AantalConsumptiesLabel"));
        }
    }
}
