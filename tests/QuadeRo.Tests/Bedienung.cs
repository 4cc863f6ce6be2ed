using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;

namespace QuadeRo.Tests
{
    /// <summary>
    /// Bedienung der GalvavanForm wie von Hand: ihre eigenen Handler und Ansichten, erreicht ueber
    /// Reflection, und die Nachrichtenschleife fuer Timer und Invoke aus Hintergrund-Threads.
    /// </summary>
    internal static class Bedienung
    {
        /// <summary>Die Form wie Program.Main sie zeigt, im Zustand Intro.</summary>
        public static GalvavanForm Start()
        {
            GalvavanForm Form = new GalvavanForm();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        /// <summary>Verbinden über die Adresse 127.0.0.1, wie der Knopf Verbinden der Ethernet-Ansicht.</summary>
        public static GalvavanForm ConnectByAddress()
        {
            GalvavanForm Form = Start();
            PressVerbinden(Form);
            // Der Home-Screen zeigt die Werte des Geraets nach seinem ersten Timer-Tick
            ButtonWithIcon Betriebsart = HomeButton(Form, HomeScreenElements.HSE_Betriebsart);
            Pump(() => Betriebsart.BTN.Text != "-");
            return Form;
        }

        /// <summary>Der Knopf Verbinden der Ethernet-Ansicht mit der Adresse 127.0.0.1, ohne auf den Home-Screen zu warten.</summary>
        public static ConnectionViewETH PressVerbinden(GalvavanForm Form)
        {
            ConnectionViewETH Eth = Field<ConnectionViewETH>(Form, "ConnectionViewETHPanel");
            Eth.MyIpAddr = IPAddress.Loopback;
            Eth.ConnectToDeviceByIp(Eth, EventArgs.Empty);
            return Eth;
        }

        /// <summary>Installateur-Level: Einstellungen → Installateur, beliebiger Code, OK; danach im Einstellungsmenue.</summary>
        public static void Installateur(GalvavanForm Form)
        {
            HomeButton(Form, HomeScreenElements.HSE_Einstellung).BTN.PerformClick();
            Find<ButtonWithIcon>(Field<Einstellungen>(Form, "EinstellungsWindow"), B => B.BTN_Index == 13).Single().BTN.PerformClick();
            Ok(Form);
        }

        public static void Ok(GalvavanForm Form)
        {
            Click(Form, "OnEditOkClicked");
        }

        public static void Back(GalvavanForm Form)
        {
            Click(Form, "OnBackButtonClick");
        }

        public static void Home(GalvavanForm Form)
        {
            Click(Form, "OnHomeButtonClicked");
        }

        /// <summary>Ein Knopf der Fusszeile: sein Handler in der Form.</summary>
        public static void Click(GalvavanForm Form, string Handler)
        {
            Form.GetType().GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(MouseEventArgs) }, null)
                .Invoke(Form, new object[] { Form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        public static ButtonWithIcon HomeButton(GalvavanForm Form, HomeScreenElements Element)
        {
            return Find<ButtonWithIcon>(Field<HomeScreen>(Form, "Home"), B => B.BTN_Index == (ushort)Element).Single();
        }

        public static string State(GalvavanForm Form)
        {
            return Field<object>(Form, "GUI_State").ToString();
        }

        public static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Owner);
        }

        public static List<T> Find<T>(Control Root, Func<T, bool> Match) where T : Control
        {
            List<T> Found = new List<T>();
            foreach (Control Child in Root.Controls)
            {
                T Typed = Child as T;
                if (Typed != null && Match(Typed))
                {
                    Found.Add(Typed);
                }
                Found.AddRange(Find(Child, Match));
            }
            return Found;
        }

        /// <summary>Nachrichtenschleife laufen lassen, bis die Bedingung gilt (Timer, Invoke aus Hintergrund-Threads).</summary>
        public static void Pump(Func<bool> Until)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Until() && Watch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Der Timer der letzten Antwort auf einen Dateidialog
        private static System.Windows.Forms.Timer Antwort;

        /// <summary>
        /// Beantwortet den naechsten Dateidialog wie der Installateur: Pfad ins Namensfeld (unter
        /// Mono das aufklappbare Eingabefeld des Dialogs), dann dessen Oeffnen/Speichern-Knopf;
        /// ohne Pfad (null) bricht er den Dialog ab.
        /// </summary>
        public static void AnswerFileDialog(string Pfad)
        {
            // Eine Antwort, deren Dialog schon ein anderer Timer beantwortet hat, beantwortete sonst den naechsten
            Antwort?.Dispose();
            System.Windows.Forms.Timer Warten = Antwort = new System.Windows.Forms.Timer { Interval = 100 };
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
                if (Pfad == null)
                {
                    ((Button)Dialog.CancelButton).PerformClick();
                }
                else
                {
                    Find<ComboBox>(Dialog, C => C.DropDownStyle == ComboBoxStyle.DropDown).Single().Text = Pfad;
                    ((Button)Dialog.AcceptButton).PerformClick();
                }
                Beantwortet = true;
            };
            Warten.Start();
        }
    }
}
