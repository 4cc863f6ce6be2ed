/*
 * These tests check SettingsView and EditView on their own, outside GalvavanForm. Each view is
 * hosted in a plain Form, and Konfig, Ifc and the callbacks are wired by hand. Every test connects
 * to a UnitFixture and checks its result either on the view's controls or on the unit, through a
 * fresh connection or through the server's GetValue and SetValue. Editor builds and shows an
 * EditView for a given index and subindex. Picker fetches the single date picker from Panel2 of
 * the editor's split container, so CreateView must be called before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HERMES.Interface;
using QuadeRo.ButtonDesign;
using Xunit;

namespace QuadeRo.Tests
{
    public class ViewTests
    {
        [Fact]
        public void SettingsViewShowsOneButtonWithValuePerElementWithItsValueText()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (Form Host = new Form())
            {
                // ReadKonfiguration builds the configuration from the connected unit, so the
                // element value texts compared below match the fixture's data.
                HERMESParaInterface Ifc = Unit.Connect();
                Konfiguration Konfig = UnitFixture.ReadKonfiguration(Ifc);
                SettingsView View = new SettingsView();
                View.Konfig = Konfig;
                View.Ifc = Ifc;
                Host.Controls.Add(View);

                // Grundeinstellungen auf Benutzerebene
                View.CreateFlowControlFromIndex(0, 0);

                // The buttons are children of the view's first control. Cast throws if any child
                // is not a ButtonWithValue, so this line also asserts that every child is one.
                ButtonWithValue[] Buttons = View.Controls[0].Controls.Cast<ButtonWithValue>().ToArray();
                Konfiguration.Element[] Elements = Konfig.EinstellungElements[0].Elements;
                // Service-level elements are left out at user level, so the button count must
                // equal the count of the other elements.
                Assert.Equal(Elements.Count(E => E.Info.UserLevel != Konfiguration.UserLevels.USER_LEVEL_SERVICE), Buttons.Length);
                foreach (ButtonWithValue Btn in Buttons)
                {
                    // BTN_Index is the element's position in the group's array, which ties each
                    // button back to its element. EndsWith is used because the button text may
                    // carry something before the element name.
                    Assert.Equal(Elements[Btn.BTN_Index].WertText, Btn.LBL_Wert.Text);
                    Assert.EndsWith(Elements[Btn.BTN_Index].Bezeichnung, Btn.BTN.Text);
                }
                // IP-Adresse 32 des Geraets
                Assert.Equal("192.168.000.050", Buttons.Single(B => B.BTN_Index == 17).LBL_Wert.Text);
            }
        }

        [Fact]
        public void EditViewWritesTheChosenYesNoValueToTheUnit()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (Form Host = new Form())
            {
                HERMESParaInterface Ifc = Unit.Connect();
                EditView View = new EditView();
                View.Konfig = new Konfiguration();
                View.Ifc = Ifc;
                // Grundeinstellungen, Legionellenschutz (958, Ja/Nein), im Geraet 0
                View.ActualIndex = 0;
                View.ActualSubIndex = 4;
                // OnValueChange and OnSettingsSaved are assigned so the view has handlers to call.
                // Only the saved event is captured, to check its storage region.
                View.OnValueChange = delegate { };
                EventArgsSaveSettings Saved = null;
                View.OnSettingsSaved = (s, e) => Saved = e as EventArgsSaveSettings;
                Host.Controls.Add(View);
                // Showing the host gives the view real window handles, the same as in the running
                // application.
                Host.Show();

                View.CreateView(0);
                // The editor's first child is a SplitContainer, and its option buttons sit in
                // Panel2.
                SplitContainer Split = (SplitContainer)View.Controls[0];
                ButtonWithoutIcon Ja = Split.Panel2.Controls.Cast<ButtonWithoutIcon>().Single(B => B.BTN_Index == 1);
                Ja.BTN.PerformClick();
                // Calling OnSubmitValueChange directly takes the place of the form's Ok button.
                View.OnSubmitValueChange(View, EventArgs.Empty);

                Assert.NotNull(Saved);
                Assert.Equal(Konfiguration.StorageRegion.STORAGE_REGION_FLASH, Saved.ParameterStorageRegion);
                Assert.Equal(1, Unit.Connect().Devices[0].Parameters[958].ReadFromDevice<ushort>(0));
            }
        }

        [Fact]
        public void TheDateAndTimeEditorsOpenOnDeviceWordsThatNameNoDateOrTime()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (Form Host = new Form())
            {
                // Subindex 0 opens the date editor of 814, and subindex 1 below opens the time
                // editor.
                EditView View = Editor(Unit.Connect(), Host, 0, 0);
                // Datum und Uhrzeit (814) des Geraets: 15.06.2024 11:30 steht unveraendert in den Auswahlen
                View.CreateView(0);
                Assert.Equal(new DateTime(2024, 6, 15), Picker(View).Value);
                View.ActualSubIndex = 1;
                View.CreateView(0);
                Assert.Equal(new DateTime(2024, 6, 15, 11, 30, 0), Picker(View).Value);

                // Stunde 24 in Bit 6-10 der Uhrzeit, dann das ungesetzte Datum 0
                Unit.Server.SetValue(814, 1, (24 << 6).ToString());
                View.CreateView(0);
                Assert.NotNull(Picker(View));
                Unit.Server.SetValue(814, 0, "0");
                View.CreateView(0);
                Assert.NotNull(Picker(View));
                View.ActualSubIndex = 0;
                View.CreateView(0);
                Assert.NotNull(Picker(View));
            }
        }

        [Fact]
        public void AnEditorDisposesTheControlsOfTheOneBefore()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (Form Host = new Form())
            {
                EditView View = Editor(Unit.Connect(), Host, 0, 3);
                // Raumfuehler, Luftheizung (Grundeinstellungen), Winter und Sommer bearbeiten (Zeitprogramm)
                foreach (ushort[] Next in new[] { new ushort[] { 0, 3 }, new ushort[] { 0, 13 }, new ushort[] { 11, 1 }, new ushort[] { 11, 4 }, new ushort[] { 11, 4, 1 } })
                {
                    // The controls are captured before the switch, and NotEmpty keeps the All
                    // check below from passing on an empty list. A third array value sets
                    // ZeitProgrammEditState, and pairs without one reset it to 0.
                    List<Control> Before = ((SplitContainer)View.Controls[0]).Panel2.Controls.Cast<Control>().ToList();
                    View.ActualIndex = Next[0];
                    View.ActualSubIndex = Next[1];
                    View.ZeitProgrammEditState = Next.Length > 2 ? Next[2] : 0u;
                    View.CreateView(0);
                    Assert.NotEmpty(Before);
                    Assert.All(Before, C => Assert.True(C.IsDisposed));
                }
            }
        }

        [Fact]
        public void AHolidayModeThatDoesNotReachTheUnitIsNotReportedSaved()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (Form Host = new Form())
            {
                // Betriebsart (522) der Grundansicht: Ferien, Rueckkehrdatum, Absenktemperatur
                EditView View = Editor(Unit.Connect(), Host, 10, 0);
                EventArgs Saved = null;
                View.OnSettingsSaved = (s, e) => Saved = e;
                // The redirect and restore handlers are empty, so the submit steps have something
                // to call.
                View.OnRedirektSubmitEventhandler = View.OnRestoreSubmitEventhandler = delegate { };
                View.CreateView(0);
                ((SplitContainer)View.Controls[0]).Panel2.Controls.Cast<ButtonWithoutIcon>().Single(B => B.BTN_Index == 5).BTN.PerformClick();
                View.OnSubmitEditViewSelection(View, EventArgs.Empty);
                // The return date is taken relative to today, so the test does not depend on the
                // calendar.
                Picker(View).Value = DateTime.Today.AddDays(7);
                View.OnSubmitEditViewSelection(View, EventArgs.Empty);
                ButtonWithSelection Absenk = ((SplitContainer)View.Controls[0]).Panel2.Controls.Cast<ButtonWithSelection>().Single();
                Absenk.CBOX_Selection.SelectedIndex = 1;
                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so the
                // commit handler is called directly.
                Absenk.CBX_OnValueChangeCommitted(Absenk.CBOX_Selection, EventArgs.Empty);

                // With the server stopped, the last submit cannot write to the unit, so no saved
                // event may be raised.
                Unit.Server.Stop();
                View.OnSubmitEditViewSelection(View, EventArgs.Empty);
                Assert.Null(Saved);
            }
        }

        /// <summary>
        /// Editor shows the host so the view gets window handles. It leaves OnSettingsSaved and the
        /// other handlers for the caller to set.
        /// </summary>
        private static EditView Editor(HERMESParaInterface Ifc, Form Host, ushort Index, ushort SubIndex)
        {
            EditView View = new EditView();
            View.Konfig = new Konfiguration();
            View.Ifc = Ifc;
            View.ActualIndex = Index;
            View.ActualSubIndex = SubIndex;
            View.OnValueChange = delegate { };
            Host.Controls.Add(View);
            Host.Show();
            return View;
        }

        private static DateTimePicker Picker(EditView View)
        {
            // Single throws unless Panel2 holds exactly one ButtonDateSelection, and Cast throws
            // if any other control is there.
            return ((SplitContainer)View.Controls[0]).Panel2.Controls.Cast<ButtonDateSelection>().Single().dateTimePicker1;
        }
    }
}
