using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using QuadeRo.ButtonDesign;
using Xunit;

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
            using (GalvavanForm Form = new GalvavanForm())
            {
                Form.Show();
                ConnectionViewETH Eth = Field<ConnectionViewETH>(Form, "ConnectionViewETHPanel");
                Eth.MyIpAddr = IPAddress.Loopback;
                Eth.ConnectToDeviceByIp(Eth, EventArgs.Empty);
                // Installateur-Kennwort bestaetigt (wie EditView es setzt); der Home-Screen zeigt dann Datensatz
                Field<Konfiguration>(Form, "MainConfig").IsServiceModeEnabled = Konfiguration.UserLevels.USER_LEVEL_SERVICE;
                ButtonWithIcon Datensatz = Find<ButtonWithIcon>(Field<HomeScreen>(Form, "Home")).Single(B => B.BTN_Index == (ushort)HomeScreenElements.HSE_Datensatzhandling);
                // Das Anhalten der zyklischen Abfrage wartet auf das Ende ihres ersten Laufs
                Pump(() => Datensatz.Visible && Field<Konfiguration>(Form, "MainConfig").MyBackgroudWorkerHasStopped);
                Datensatz.BTN.PerformClick();
                DatensatzLadenSpeichernView View = Field<DatensatzLadenSpeichernView>(Form, "DatensatzHandlingView");

                AnswerFileDialog(Datei);
                View.BTN_DatensatzSpeichern.BTN.PerformClick();
                Assert.Equal("Home", Field<object>(Form, "GUI_State").ToString());

                // Legionellenschutz (958) und sein Intervall (963) im Geraet aendern; das Intervall ist in der Datei ungueltig
                Unit.Server.SetValue(958, 0, "1");
                Unit.Server.SetValue(963, 0, "14");
                XDocument Doc = XDocument.Load(Datei);
                Doc.Root.Elements("Parameter").Single(P => (int)P.Attribute("ID") == 963).Element("Value").SetAttributeValue("Invalid", "true");
                Doc.Save(Datei);

                Datensatz.BTN.PerformClick();
                AnswerFileDialog(Datei);
                View.BTN_DatensatzLaden.BTN.PerformClick();

                Assert.Equal("Intro", Field<object>(Form, "GUI_State").ToString());
                Assert.Equal("0", Unit.Server.GetValue(958, 0));
                Assert.Equal("14", Unit.Server.GetValue(963, 0));
            }
            File.Delete(Datei);
        }

        /// <summary>
        /// Beantwortet den naechsten Dateidialog wie der Installateur: Pfad ins Namensfeld (unter
        /// Mono das aufklappbare Eingabefeld des Dialogs), dann dessen Oeffnen/Speichern-Knopf.
        /// </summary>
        private static void AnswerFileDialog(string Pfad)
        {
            System.Windows.Forms.Timer Warten = new System.Windows.Forms.Timer { Interval = 100 };
            bool Beantwortet = false;
            // Solange der Dialog offen ist, bei jedem Tick erneut: ein zu frueher Klick geht unter Mono verloren
            Warten.Tick += (s, e) =>
            {
                Form Dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(F => F.Modal && F.Visible);
                if (Dialog == null)
                {
                    if (Beantwortet)
                    {
                        Warten.Dispose();
                    }
                    return;
                }
                Find<ComboBox>(Dialog).Single(C => C.DropDownStyle == ComboBoxStyle.DropDown).Text = Pfad;
                ((Button)Dialog.AcceptButton).PerformClick();
                Beantwortet = true;
            };
            Warten.Start();
        }

        private static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Owner);
        }

        private static T[] Find<T>(Control Root) where T : Control
        {
            return Root.Controls.Cast<Control>().SelectMany(C => (C is T ? new[] { (T)C } : new T[0]).Concat(Find<T>(C))).ToArray();
        }

        private static void Pump(Func<bool> Until)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Until() && Watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
