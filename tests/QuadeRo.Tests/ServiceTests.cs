/*
 * Runs the main form against the unit fixture the way an installer would use it. It covers the
 * password that unlocks the service items, the fault view with its acknowledge button, the filter
 * change for the outer and the unit filter, and the list of hints. Faults, filter messages and
 * hint bits are set on the server before or while the form is connected. The results are checked
 * in the form's state and controls and in the values the server holds afterwards. Private controls
 * are reached through Field and Find.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;
using Xunit;

using static QuadeRo.Tests.Bedienung;

namespace QuadeRo.Tests
{
    /// <summary>
    /// Installateur-Kennwort, aktuelle Störung, Hinweise und Filterwechsel: GalvavanForm bedient
    /// wie ein Installateur, gegen den Geraete-Stellvertreter.
    /// </summary>
    public class ServiceTests
    {
        [Fact]
        public void TheInstallerPasswordShowsTheServiceItems()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                ButtonWithIcon Abschluss = HomeButton(Form, HomeScreenElements.HSE_Abschluss);
                ButtonWithIcon Datensatz = HomeButton(Form, HomeScreenElements.HSE_Datensatzhandling);
                // Abschluss is first confirmed hidden, so its later visibility can only come from
                // entering the password.
                Pump(() => !Abschluss.Visible);
                Assert.False(Abschluss.Visible);

                HomeButton(Form, HomeScreenElements.HSE_Einstellung).BTN.PerformClick();
                Einstellungen Menue = Field<Einstellungen>(Form, "EinstellungsWindow");
                // Menu entry 13 leads to the password edit state; after a successful login this
                // entry is gone and entry 9 appears instead.
                Find<ButtonWithIcon>(Menue, B => B.BTN_Index == 13).Single().BTN.PerformClick();
                Assert.Equal("InstallateurKennwort", State(Form));
                // The password is put straight into the control's textBox1 instead of being typed;
                // Single fails unless the edit view holds exactly one such control.
                Find<ButtonInstallateurKennwort>(Field<EditView>(Form, "EditWindow"), B => true).Single().textBox1.Text = "4711";
                Ok(Form);

                // Service-Level: Schalttest statt Installateur im Menue, Abschluss und Datensatz auf dem Home-Screen
                Assert.Equal("Einstellungen", State(Form));
                Assert.Single(Find<ButtonWithIcon>(Menue, B => B.BTN_Index == 9));
                Assert.Empty(Find<ButtonWithIcon>(Menue, B => B.BTN_Index == 13));
                Home(Form);
                Pump(() => Abschluss.Visible && Datensatz.Visible);
                Assert.True(Abschluss.Visible);
                Assert.True(Datensatz.Visible);
            }
        }

        [Fact]
        public void TheFaultViewShowsTheFaultAndQuittierenResetsIt()
        {
            using (UnitFixture Unit = new UnitFixture())
            {
                // Fault 01-01 is set before the form connects, so the fault button must already be
                // shown after the first refresh.
                SetFault(Unit, "1", "1");
                Unit.Server.SetValue(318, 3, "8");
                using (GalvavanForm Form = ConnectByAddress())
                {
                    ButtonWithIcon Stoerung = HomeButton(Form, HomeScreenElements.HSE_Stoerung);
                    Pump(() => Stoerung.Visible);
                    Stoerung.BTN.PerformClick();
                    Assert.Equal("AktuellerFehler", State(Form));
                    EditView Edit = Field<EditView>(Form, "EditWindow");
                    string Text = Field<Label>(Edit, "LBL_BezeichnungWert").Text;
                    Assert.StartsWith(Properties.Resources.TXT_Fehler + " 01-01", Text);
                    // Only ToShortTimeString of the expected moment is compared, in the current
                    // culture's format, so the date part of the label is not checked here.
                    Assert.Contains(new DateTime(2024, 6, 15, 8, 30, 0).ToShortTimeString(), Text);

                    // The button is found by its resource text; Single fails if none or more than
                    // one matches.
                    Find<ButtonWithoutIcon>(Edit, B => B.BTN.Text == Properties.Resources.TXT_Quittieren).Single().BTN.PerformClick();
                    Ok(Form);
                    // The form must have written 2 into sub 0 of 313; the fault button then
                    // disappearing shows that the active fault was cleared on the unit side.
                    Assert.Equal("2", Unit.Server.GetValue(313, 0));
                    Pump(() => !Stoerung.Visible);
                    Assert.False(Stoerung.Visible);

                    // 07-02 ist nicht quittierbar: kein Knopf
                    SetFault(Unit, "7", "2");
                    Pump(() => Stoerung.Visible);
                    Stoerung.BTN.PerformClick();
                    Assert.StartsWith(Properties.Resources.TXT_Fehler + " 07-02", Field<Label>(Edit, "LBL_BezeichnungWert").Text);
                    // Find with a condition that is always true must return nothing, so the edit
                    // view holds no ButtonWithoutIcon at all for this fault.
                    Assert.Empty(Find<ButtonWithoutIcon>(Edit, B => true));
                }
            }
        }

        [Fact]
        public void TheFilterChangeResetsTheFilterMessageAndTheHintsAreListed()
        {
            using (UnitFixture Unit = new UnitFixture())
            {
                // Both filter messages are raised: 243 for the unit filter and 244 for the outer
                // filter, matching sub 0 and sub 1 of 241 written below.
                Unit.Server.SetValue(243, 0, "1");
                Unit.Server.SetValue(244, 0, "1");
                // Hinweise Unterdruck (Bit 0), Tuer (Bit 2), Netz (Bit 7) und Feuchte (520 Bit 14)
                Unit.Server.SetValue(521, 0, "133");
                // 16384 = 2^14, which sets bit 14 of 520 alone.
                Unit.Server.SetValue(520, 0, "16384");
                using (GalvavanForm Form = ConnectByAddress())
                {
                    ButtonWithIcon Filter = HomeButton(Form, HomeScreenElements.HSE_Filter);
                    ButtonWithIcon Hinweise = HomeButton(Form, HomeScreenElements.HSE_Warnung);
                    Pump(() => Filter.Visible);
                    // The hints button stays hidden while a filter message is pending; it is
                    // expected only after both filter changes have been confirmed.
                    Assert.False(Hinweise.Visible);

                    // Abfrage -> Filterwechsel -> Aussenfilter bietet den Filterwechsel schon vor dem Filter-Knopf an
                    HomeButton(Form, HomeScreenElements.HSE_Abfrage).BTN.PerformClick();
                    Find<ButtonWithIcon>(Field<Abfrage>(Form, "AbfrageWindow"), B => B.BTN_Index == 7).Single().BTN.PerformClick();
                    ButtonWithValue Aussen = Find<ButtonWithValue>(Field<AbfrageView>(Form, "AbfrageElementShow"), B => B.BTN_Index == 1).Single();
                    // ButtonPressed is called directly with the button as sender instead of
                    // clicking the control.
                    Aussen.ButtonPressed(Aussen, EventArgs.Empty);
                    Assert.Equal("FilterwechselAussen", State(Form));
                    Find<ButtonWithoutIcon>(Field<FilterwechselView>(Form, "FilterView"), B => B.BTN_Index == 1).Single().BTN.PerformClick();
                    Ok(Form);
                    // The outer filter change writes 1 into sub 1 of 241; the unit filter change
                    // below writes into sub 0.
                    Assert.Equal("1", Unit.Server.GetValue(241, 1));
                    Assert.Equal("Filterwechsel", State(Form));
                    Aussen = Find<ButtonWithValue>(Field<AbfrageView>(Form, "AbfrageElementShow"), B => B.BTN_Index == 1).Single();
                    Pump(() => Aussen.LBL_Wert.Text == Properties.Resources.TXT_InOrdnung);
                    Assert.Equal(Properties.Resources.TXT_InOrdnung, Aussen.LBL_Wert.Text);

                    Home(Form);
                    Filter.BTN.PerformClick();
                    ButtonWithValue Geraet = Find<ButtonWithValue>(Field<AbfrageView>(Form, "AbfrageElementShow"), B => B.BTN_Index == 0).Single();
                    Geraet.ButtonPressed(Geraet, EventArgs.Empty);
                    Assert.Equal("FilterwechselGeraet", State(Form));
                    Find<ButtonWithoutIcon>(Field<FilterwechselView>(Form, "FilterView"), B => B.BTN_Index == 1).Single().BTN.PerformClick();
                    Ok(Form);
                    Assert.Equal("1", Unit.Server.GetValue(241, 0));

                    Home(Form);
                    // Both conditions are checked together: the filter button must have gone and
                    // the hints button must have appeared.
                    Pump(() => !Filter.Visible && Hinweise.Visible);
                    Assert.False(Filter.Visible);
                    Hinweise.BTN.PerformClick();
                    Assert.Equal("Hinweise", State(Form));
                    List<ButtonHinweis> Rows = Find<ButtonHinweis>(Field<AbfrageView>(Form, "AbfrageElementShow"), B => true);
                    // The expected rows follow the bit order of 521 (bits 0, 2, 7) and then 520
                    // bit 14, followed by the TXT_INFO_Kein row as the last entry.
                    string[] Expected = { Properties.Resources.TXT_INFO_Druck, Properties.Resources.TXT_INFO_Tuer, Properties.Resources.TXT_INFO_Netz, Properties.Resources.TXT_INFO_Feuchte, Properties.Resources.TXT_INFO_Kein };
                    // Rows holds the controls found once, so only their texts can change while
                    // waiting; rows added later would not be seen.
                    Pump(() => Rows.Select(R => R.BTN.Text).SequenceEqual(Expected));
                    Assert.Equal(Expected, Rows.Select(R => R.BTN.Text));
                }
            }
        }

        #region Bedienung

        /// <summary>
        /// The fault id and sub are written before 300 is set to 1, so the fault flag is raised
        /// only once its pair is in place. A refresh that ran between the writes would otherwise
        /// show the previous pair as active.
        /// </summary>
        private static void SetFault(UnitFixture Unit, string Id, string SubId)
        {
            Unit.Server.SetValue(301, 0, Id);
            Unit.Server.SetValue(302, 0, SubId);
            Unit.Server.SetValue(300, 0, "1");
        }

        #endregion
    }
}
