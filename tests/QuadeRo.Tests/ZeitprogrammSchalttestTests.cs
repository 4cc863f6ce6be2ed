/*
 * These tests cover the time-program editor and the switch test through GalvavanForm, operated by
 * button presses against the UnitFixture. Einstellung, Zeile and Druecken open a settings group,
 * press a list row, or press a switch-test row. DienstagIntensiv walks the winter time program up
 * to the preview before saving. Woerter decodes two stored words from the byte array of 524 so
 * they can be compared with expected encodings. The tests also read and write 524 directly through
 * the server's GetValue and SetValue.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HERMES.Interface;
using QuadeRo.ButtonDesign;
using Xunit;

using static QuadeRo.Tests.Bedienung;

namespace QuadeRo.Tests
{
    /// <summary>
    /// Zeitprogramme und Schalttest über GalvavanForm, bedient wie ein Installateur, gegen den
    /// Geraete-Stellvertreter.
    /// </summary>
    public class ZeitprogrammSchalttestTests
    {
        [Fact]
        public void AnEditedWinterDayIsSavedAndCopiedIntoBothSeasons()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                // Segment 1 kommt vom Geraet (6:00 bis 22:00, Stufe 2)
                EditView Edit = DienstagIntensiv(Form);
                // At this point the editor shows exactly one time-program preview, and the
                // following Ok saves it.
                Assert.Single(Find<ZeitProgrammView>(Edit, V => true));
                Ok(Form);

                // Wort = Start/15 + Ende/15 * 97 + Stufe * 9409, Index = Jahreszeit*56 + Tag*8 + Segment*2
                ushort[] Dienstag = { 24 + 88 * 97 + 2 * 9409, 4 * 9409 };
                Assert.Equal(Dienstag, Woerter(Unit, 0 * 56 + 2 * 8));

                Zeile(Form, "SettingsWindow", 2);           // kopieren
                // Day buttons are indexed from Sunday = 0, so Tuesday is 2 and Friday is 5.
                Find<ButtonWithoutIcon>(Edit, B => B.BTN_Index == 2).Single().BTN.PerformClick();     // Quelle Dienstag
                Find<ButtonWithCheckbox>(Edit, B => B.BTN_Index == 5).Single().BTN.PerformClick();    // Winter Freitag
                Find<ButtonWithCheckbox>(Edit, B => B.BTN_Index == 7).Single().BTN.PerformClick();    // zum Sommer
                Find<ButtonWithCheckbox>(Edit, B => B.BTN_Index == 0).Single().BTN.PerformClick();    // Sommer Sonntag
                Ok(Form);

                // The copy lands in winter Friday (byte 40) and summer Sunday (byte 56). Summer
                // Tuesday (byte 72) was not chosen and stays zero.
                Assert.Equal(Dienstag, Woerter(Unit, 0 * 56 + 5 * 8));
                Assert.Equal(Dienstag, Woerter(Unit, 1 * 56 + 0 * 8));
                Assert.Equal(new ushort[] { 0, 0 }, Woerter(Unit, 1 * 56 + 2 * 8));
            }
        }

        [Fact]
        public void ATimeProgramThatCannotBeReadIsNotOverwritten()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                // Byte 0 des Zeitprogramms (524) ist keine Zahl: das Lesen wirft; Winter Freitag haelt 7
                Unit.Server.SetValue(524, 0, "x");
                Unit.Server.SetValue(524, 5 * 8, "7");
                EditView Edit = DienstagIntensiv(Form);
                Ok(Form);
                Assert.Equal("7", Unit.Server.GetValue(524, 5 * 8));

                Zeile(Form, "SettingsWindow", 2);           // kopieren
                Find<ButtonWithoutIcon>(Edit, B => B.BTN_Index == 2).Single().BTN.PerformClick();     // Quelle Dienstag
                Find<ButtonWithCheckbox>(Edit, B => B.BTN_Index == 5).Single().BTN.PerformClick();    // Winter Freitag
                Ok(Form);
                Assert.Equal("7", Unit.Server.GetValue(524, 5 * 8));
            }
        }

        [Fact]
        public void ASwitchTestHoldsBackAndHomeUntilItIsEnded()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            // Die Form gibt nur ihre angezeigten Ansichten frei; der Timer der Schalttest-Ansicht
            // liefe sonst in den folgenden Tests gegen das beendete Geraet weiter.
            using (SchalttestView Test = Field<SchalttestView>(Form, "Schalttest"))
            {
                Installateur(Form);
                Einstellung(Form, 9);                       // Schalttest
                Ok(Form);
                // Starting the switch test sets 515 to 1, and ending it later resets it to 0.
                Assert.Equal(1u, Unit.Connect().Devices[0].Parameters[515].ReadFromDevice<uint>(0));

                // Ventilator Fortluft (Element 1, 518)
                Druecken(Test, 1);
                // Switching one output on disables every other row, here row 0.
                Assert.Equal(1, Unit.Connect().Devices[0].Parameters[518].ReadFromDevice<byte>(0));
                Assert.False(Find<ButtonWithValue>(Test, B => B.BTN_Index == 0).Single().Enabled);
                ButtonWithValue Fortluft = Find<ButtonWithValue>(Test, B => B.BTN_Index == 1).Single();
                Pump(() => Fortluft.LBL_Wert.Text == "Ein");
                Assert.Equal("Ein", Fortluft.LBL_Wert.Text);

                // Zurueck wird verweigert und fragt; ein zweites Zurueck kehrt zum laufenden Test zurueck
                Back(Form);
                Assert.Equal("Schalttest", State(Form));
                // The first Back stays on the switch-test screen and shows exactly one end prompt.
                Assert.Single(Find<Label>(Test, L => L.Text == Properties.Resources.TXT_SchalttestEnde));
                Back(Form);
                // The second Back rebuilds one row per element configured for settings group 9.
                Assert.Equal(Field<Konfiguration>(Form, "MainConfig").EinstellungElements[9].ElementsCount, Find<ButtonWithValue>(Test, B => true).Count);
                // Die neu aufgebauten Zeilen behalten die Sperren: nur der laufende Test ist waehlbar
                Assert.Equal(new ushort[] { 1 }, Find<ButtonWithValue>(Test, B => B.Enabled).Select(B => B.BTN_Index));

                // Beenden mit demselben Knopf schaltet den Ausgang ab und gibt alle wieder frei
                Druecken(Test, 1);
                // Ending the output enables every row again and writes 0 to 518.
                Assert.True(Find<ButtonWithValue>(Test, B => true).All(B => B.Enabled));
                Assert.Equal(0, Unit.Connect().Devices[0].Parameters[518].ReadFromDevice<byte>(0));
                // The row is fetched again because the list may have been rebuilt. Its value label
                // is then awaited until it shows Aus.
                Fortluft = Find<ButtonWithValue>(Test, B => B.BTN_Index == 1).Single();
                Pump(() => Fortluft.LBL_Wert.Text == "Aus");
                Assert.Equal("Aus", Fortluft.LBL_Wert.Text);

                // Home is held back the same way as Back. Ok confirms ending the test and only
                // then reaches Home.
                Home(Form);
                Assert.Equal("Schalttest", State(Form));
                Ok(Form);
                Assert.Equal("Home", State(Form));
                Assert.Equal(0u, Unit.Connect().Devices[0].Parameters[515].ReadFromDevice<uint>(0));
            }
        }

        #region Bedienung

        private static ushort[] Woerter(UnitFixture Unit, int Index)
        {
            // The whole parameter is read as bytes, and each word is built little-endian, low byte
            // first. For example, bytes 0xF2, 0x6A give 0x6AF2 = 27378. Index must leave three
            // bytes after it.
            byte[] Zp = Unit.Connect().Devices[0].Parameters[524].ReadFromDevice<byte>();
            return new[] { (ushort)(Zp[Index] | Zp[Index + 1] << 8), (ushort)(Zp[Index + 2] | Zp[Index + 3] << 8) };
        }

        /// <summary>Zeitprogramm Winter bearbeiten: Dienstag, Segment 2 auf Intensiv (4), bis zur Vorschau vor dem Speichern.</summary>
        private static EditView DienstagIntensiv(GalvavanForm Form)
        {
            Einstellung(Form, 2);                       // Zeitprogramm
            Zeile(Form, "SettingsWindow", 0);           // Winter
            Zeile(Form, "SettingsWindow", 1);           // bearbeiten
            EditView Edit = Field<EditView>(Form, "EditWindow");
            Find<ButtonWithCheckbox>(Edit, B => B.BTN_Index == 2).Single().BTN.PerformClick();    // Dienstag
            // Ok after choosing the day opens that day's segments.
            Ok(Form);
            Find<ZeitprogrammEditSegment>(Edit, S => S.Segment == 2).Single().BTN_Ls.PerformClick();
            ButtonWithSelection Auswahl = Find<ButtonWithSelection>(Edit, S => true).Single();
            Auswahl.CBOX_Selection.SelectedIndex = 4;
            Auswahl.CBX_OnValueChangeCommitted(Auswahl.CBOX_Selection, EventArgs.Empty);
            // Two Oks after choosing the stage bring the editor to the preview. The caller presses
            // Ok once more to save.
            Ok(Form);
            Ok(Form);
            return Edit;
        }

        private static void Einstellung(GalvavanForm Form, ushort Index)
        {
            // The Home button is pressed only from Home, so the helper also works when the
            // settings group list is already showing.
            if (State(Form) == "Home")
            {
                Find<ButtonWithIcon>(Field<HomeScreen>(Form, "Home"), B => B.BTN_Index == (ushort)HomeScreenElements.HSE_Einstellung).Single().BTN.PerformClick();
            }
            Find<ButtonWithIcon>(Field<Einstellungen>(Form, "EinstellungsWindow"), B => B.BTN_Index == Index).Single().BTN.PerformClick();
        }

        private static void Zeile(GalvavanForm Form, string View, ushort Index)
        {
            // The view is looked up by field name as a plain Control. The row is pressed through
            // ButtonPressed rather than a click on its BTN.
            ButtonWithValue Zeile = Find<ButtonWithValue>(Field<Control>(Form, View), B => B.BTN_Index == Index).Single();
            Zeile.ButtonPressed(Zeile, EventArgs.Empty);
        }

        private static void Druecken(SchalttestView Test, ushort Index)
        {
            // Pressing the same row again ends the test for that output.
            ButtonWithValue Knopf = Find<ButtonWithValue>(Test, B => B.BTN_Index == Index).Single();
            Knopf.ButtonPressed(Knopf, EventArgs.Empty);
        }

        #endregion
    }
}
