using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HERMES.Interface;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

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
                GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
            string Ziel = Path.Combine(Path.GetTempPath(), "Protokoll_" + Guid.NewGuid().ToString("N"));
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm MainForm = new GalvavanForm())
            {
                HERMESParaInterface Ifc = Unit.Connect();
                Konfiguration Konfig = UnitFixture.ReadKonfiguration(Ifc);
                // Eingaben der Schritte davor, wie OnInbetriebnahmeInfosChanged sie ablegt
                MainForm.InbetriebnahmeProtokollInfo.IstInbetriebnahme = false;
                MainForm.InbetriebnahmeProtokollInfo.Projekt.Bezeichnung = "Haus Ahorn";
                MainForm.InbetriebnahmeProtokollInfo.Kunde.Name = "Kunz";
                MainForm.InbetriebnahmeProtokollInfo.Notizen = "Filter geprüft";
                AbschlussViewStore View = new AbschlussViewStore();
                View.Ifc = Ifc;
                View.Konfig = Konfig;

                // Den Dateidialog des Views bedienen wie von Hand: Dateiname eintragen, Speichern
                Timer Bediener = new Timer();
                Bediener.Interval = 200;
                // Solange der Dialog offen ist, bei jedem Tick erneut: ein zu frueher Klick geht unter Mono verloren
                Bediener.Tick += delegate
                {
                    Form Dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Modal && F.Visible);
                    if (Dlg != null)
                    {
                        NamensFeld(Dlg).Text = Ziel;
                        Dlg.AcceptButton.PerformClick();
                    }
                };
                Bediener.Start();
                View.OnOkButtonPresssed(MainForm, EventArgs.Empty);
                Bediener.Dispose();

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
                File.Delete(Ziel + ".pdf");
                File.Delete(Ziel + ".xml");
            }
        }

        /// <summary>Das Dateinamensfeld des Dialogs (unter Mono das aufklappbare Eingabefeld).</summary>
        private static Control NamensFeld(Control Root)
        {
            foreach (Control Child in Root.Controls)
            {
                ComboBox Feld = Child as ComboBox;
                if (Feld != null && Feld.DropDownStyle == ComboBoxStyle.DropDown)
                {
                    return Feld;
                }
                Control Gefunden = NamensFeld(Child);
                if (Gefunden != null)
                {
                    return Gefunden;
                }
            }
            return null;
        }
    }
}
