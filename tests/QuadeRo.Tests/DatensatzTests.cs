using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using QuadeRo.ButtonDesign;
using Xunit;

using static QuadeRo.Tests.Bedienung;

namespace QuadeRo.Tests
{
    /// <summary>
    /// Datensatz (Home → Datensatz): auslesen in eine Datei, Wert im Geraet aendern, wieder
    /// einspielen, wie ein Installateur es ueber GalvavanForm tut.
    /// </summary>
    public class DatensatzTests
    {
        [Fact]
        public void ASavedDatasetWritesItsValuesBackExceptInvalidOnesAndReturnsToTheIntro()
        {
            string Datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = Start())
            {
                PressVerbinden(Form);
                Konfiguration Konfig = Field<Konfiguration>(Form, "MainConfig");
                // Installateur-Kennwort bestaetigt (wie EditView es setzt); der Home-Screen zeigt dann Datensatz
                Konfig.ActualUserLevel = Konfiguration.UserLevels.USER_LEVEL_SERVICE;
                ButtonWithIcon Datensatz = HomeButton(Form, HomeScreenElements.HSE_Datensatzhandling);
                // Das Anhalten der zyklischen Abfrage wartet auf das Ende ihres ersten Laufs
                Pump(() => Datensatz.Visible && Konfig.MyBackgroudWorkerHasStopped);
                Datensatz.BTN.PerformClick();
                DatensatzLadenSpeichernView View = Field<DatensatzLadenSpeichernView>(Form, "DatensatzHandlingView");

                // Misslingt das Auslesen oder Einspielen, bleibt das Geraet verbunden, die Abfrage
                // laeuft wieder, die Knoepfe und der Grund stehen da
                void Misslingt(ButtonWithoutIcon Knopf)
                {
                    AnswerFileDialog(Datei);
                    Knopf.BTN.PerformClick();
                    Assert.Equal("DatensatzLadenSpeichern", State(Form));
                    Assert.True(Knopf.Visible && Field<Label>(View, "LBL_Info4").Visible);
                    Assert.False(Konfig.MyBackgroudWorkerStop);
                }
                // Ein Wert, den das Geraet nicht lesbar liefert
                Unit.Server.SetValue(958, 0, "x");
                Misslingt(View.BTN_DatensatzSpeichern);
                Unit.Server.SetValue(958, 0, "0");
                // Eine Datei, die kein Datensatz ist
                File.WriteAllText(Datei, "kein Datensatz");
                Misslingt(View.BTN_DatensatzLaden);
                File.Delete(Datei);

                AnswerFileDialog(Datei);
                View.BTN_DatensatzSpeichern.BTN.PerformClick();
                Assert.Equal("Home", State(Form));

                // Legionellenschutz (958) und sein Intervall (963) im Geraet aendern; das Intervall ist in der Datei ungueltig
                Unit.Server.SetValue(958, 0, "1");
                Unit.Server.SetValue(963, 0, "14");
                XDocument Doc = XDocument.Load(Datei);
                Doc.Root.Elements("Parameter").Single(P => (int)P.Attribute("ID") == 963).Element("Value").SetAttributeValue("Invalid", "true");
                Doc.Save(Datei);

                Datensatz.BTN.PerformClick();
                AnswerFileDialog(Datei);
                View.BTN_DatensatzLaden.BTN.PerformClick();

                Assert.Equal("Intro", State(Form));
                Assert.Equal("0", Unit.Server.GetValue(958, 0));
                Assert.Equal("14", Unit.Server.GetValue(963, 0));
            }
            File.Delete(Datei);
        }
    }
}
