/*
 * Drives the main form as an installer through the completion flow to its save step, then fills
 * the protocol data directly and checks both outcomes of the file dialog. A cancelled dialog must
 * write no PDF and must keep the OK picture box visible. A given path must produce a PDF and an
 * XML file beside it. The PDF text must contain the heading, the entered project, customer and
 * note, and a unit value read through the configuration. The helpers come from the statically
 * imported Bedienung class.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using QuadeRo.ButtonDesign;
using Xunit;

using static QuadeRo.Tests.Bedienung;

namespace QuadeRo.Tests
{
    public class AbschlussReportTests
    {
        [Fact]
        public void SaveStepWritesTheReportWithHeaderEnteredDataAndUnitValues()
        {
            // Wie in Program.Main
            if (GlobalFontSettings.FontResolver == null)
            {
                // A resolver is installed only when none is set yet, so one that is already set in
                // the same process is kept.
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
            // This is a unique base name without an extension; the checks below expect the save to
            // add ".pdf" and ".xml" to it.
            string Ziel = Path.Combine(Path.GetTempPath(), "Protokoll_" + Guid.NewGuid().ToString("N"));
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm MainForm = ConnectByAddress())
            {
                // Installateur-Level, dann Abschluss vom Home-Screen: Auswahl, Daten, Notizen, Speichern
                Installateur(MainForm);
                Home(MainForm);
                ButtonWithIcon Abschluss = HomeButton(MainForm, HomeScreenElements.HSE_Abschluss);
                Pump(() => Abschluss.Visible);
                Abschluss.BTN.PerformClick();
                Ok(MainForm);
                Ok(MainForm);
                Ok(MainForm);
                Assert.Equal("InbetriebnahmeAbschlussSpeichern", State(MainForm));
                Konfiguration Konfig = Field<Konfiguration>(MainForm, "MainConfig");
                // Eingaben der Schritte davor, wie OnInbetriebnahmeInfosChanged sie ablegt
                MainForm.InbetriebnahmeProtokollInfo.IstInbetriebnahme = false;
                MainForm.InbetriebnahmeProtokollInfo.Projekt.Bezeichnung = "Haus Ahorn";
                MainForm.InbetriebnahmeProtokollInfo.Kunde.Name = "Kunz";
                MainForm.InbetriebnahmeProtokollInfo.Notizen = "Filter geprüft";

                // Abgebrochener Dateidialog: nichts geschrieben, OK wieder angeboten
                AnswerFileDialog(null);
                Ok(MainForm);
                Assert.True(Field<PictureBox>(MainForm, "PB_OkButton").Visible);
                Assert.False(File.Exists(Ziel + ".pdf"));

                // Den Dateidialog bedienen wie von Hand: Dateiname eintragen, Speichern
                AnswerFileDialog(Ziel);
                Ok(MainForm);

                // Import mode opens the file only for reading. The text is collected from the
                // string operands of the "Tj" operators on every page, and text shown with other
                // operators is not collected. Assert.Contains on the array needs an exact element,
                // so every expected string must be one whole operand; for the note the test
                // expects the word "geprüft" on its own.
                PdfDocument Doc = PdfReader.Open(Ziel + ".pdf", PdfDocumentOpenMode.Import);
                string[] Texte = Doc.Pages.Cast<PdfPage>()
                    .SelectMany(P => ContentReader.ReadContent(P).OfType<COperator>())
                    .Where(O => O.OpCode.Name == "Tj")
                    .SelectMany(O => O.Operands.OfType<CString>().Select(S => S.Value)).ToArray();
                Assert.True(Doc.PageCount > 0);
                Assert.Contains("Wartungsprotokoll", Texte);
                Assert.Contains("Haus Ahorn", Texte);
                Assert.Contains("Kunz", Texte);
                Assert.Contains("geprüft", Texte);
                // IP-Adresse 32 des Geraets, wie Konfig sie haelt
                Assert.Contains(Konfig.EinstellungElements[0].Elements[17].Bezeichnung, Texte);
                Assert.Contains("192.168.000.050", Texte);
                Assert.True(File.Exists(Ziel + ".xml"));
                // The files are removed only when every assertion passes; a failing run leaves
                // them in the temp folder.
                File.Delete(Ziel + ".pdf");
                File.Delete(Ziel + ".xml");
            }
        }
    }
}
