/*
 * These tests start GalvavanForm and drive it the way an installer would, by clicking its buttons,
 * against a UnitFixture that answers as the device. The statically imported Bedienung helpers do
 * the work: they open the form, reach private views through Field, pick controls with Find, read
 * the current screen name with State, and wait on conditions with Pump. Each test builds the
 * fixture before the form, so the two nested usings dispose the form first and then stop the unit.
 * Results are checked in two places: on the screen, and on the unit through a fresh
 * Unit.Connect(). Some tests set static HERMESParaInterface members (EthernetPort, UsbAddress),
 * which stay set for every later connection in the process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
    /// Der Start: GalvavanForm mit ihren Ansichten, bedient wie ein Installateur, gegen den
    /// Geraete-Stellvertreter.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// After connecting by address, the form must land on Home. The interface object it holds
        /// in ParaIfc must be the very instance the filter-change view and the data-set view use,
        /// so all three work on one connection.
        /// </summary>
        [Fact]
        public void ConnectingByAddressReachesHomeAndHandsTheInterfaceToEveryView()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                Assert.Equal("Home", State(Form));
                // Assert.Same compares references, so a second interface connected to the same
                // unit would fail this check.
                HERMESParaInterface Ifc = Field<HERMESParaInterface>(Form, "ParaIfc");
                Assert.Same(Ifc, Field<FilterwechselView>(Form, "FilterView").Ifc);
                Assert.Same(Ifc, Field<DatensatzLadenSpeichernView>(Form, "DatensatzHandlingView").Ifc);
                // Betriebsart des Geraets (522 = 2) auf dem Home-Screen
                Assert.Equal(Properties.Resources.TXT_WET_Betriebsart_Manuell, HomeButton(Form, HomeScreenElements.HSE_Betriebsart).BTN.Text);
            }
        }

        [Fact]
        public void AWrongAddressShowsTheFailureText()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = Start())
            {
                // Ein Port von 127.0.0.1, an dem niemand antwortet
                TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
                Free.Start();
                // EthernetPort is static, so the failing port applies to every connection made
                // after this line in the process.
                HERMESParaInterface.EthernetPort = ((IPEndPoint)Free.LocalEndpoint).Port;
                Free.Stop();

                // PressVerbinden returns the Ethernet view, and its info label carries the failure
                // text.
                ConnectionViewETH Eth = PressVerbinden(Form);

                Assert.StartsWith("Verbindung konnte nicht hergestellt werden", Field<Label>(Eth, "LBL_Info").Text);
                Assert.NotEqual("Home", State(Form));
            }
        }

        /// <summary>
        /// No UnitFixture is needed here, because this test only exercises the address mask and
        /// never connects.
        /// </summary>
        [Fact]
        public void TheAddressFieldOffersVerbindenOnlyForTheAddressItShows()
        {
            using (GalvavanForm Form = Start())
            {
                // Der Name des Geraets loest hier nicht auf: die Ansicht bietet die Adresse an
                Find<ButtonWithoutIcon>(Field<Intro>(Form, "IntroWindow"), B => B.BTN.Text == "Ethernet").Single().BTN.PerformClick();
                ConnectionViewETH Eth = Field<ConnectionViewETH>(Form, "ConnectionViewETHPanel");
                ButtonWithoutIcon Verbinden = Field<ButtonWithoutIcon>(Eth, "BTN_Verbinden");

                // Die Maske zeigt 192.168.001.077; 077 ist dezimal 77, nicht oktal 63
                Eth.MTB_IpAddr.Text = "192168001077";
                // The button shows as soon as the mask holds all four blocks. MyIpAddr then holds
                // the parsed address, with each block read as a decimal number.
                Assert.True(Verbinden.Visible);
                Assert.Equal(IPAddress.Parse("192.168.1.77"), Eth.MyIpAddr);

                // Letzter Block geloescht: keine Adresse mehr, kein Verbinden
                Eth.MTB_IpAddr.Text = "192168001";
                // With only three blocks left there is no valid address, so the button hides
                // again.
                Assert.False(Verbinden.Visible);
            }
        }

        [Fact]
        public void OnlyAUnitOfTheTypeIsAccepted()
        {
            using (UnitFixture Unit = new UnitFixture())
            {
                // Description is a private instance field of the fixture's server, so it is set by
                // reflection. The unit reports this value when the form checks which device type
                // it has reached.
                FieldInfo Bezeichnung = typeof(GalvavanUnit.UnitServer).GetField("Description", BindingFlags.NonPublic | BindingFlags.Instance);
                Bezeichnung.SetValue(Unit.Server, "DRATELIO GALVAVAN G3");
                using (GalvavanForm Form = ConnectByAddress())
                {
                    Assert.Equal("Home", State(Form));
                }

                // With the other model's description, the connection attempt must leave the form
                // off Home. A new form is started because the first one has already been disposed.
                Bezeichnung.SetValue(Unit.Server, "DRATELIO GALVAVAN G4");
                using (GalvavanForm Form = Start())
                {
                    PressVerbinden(Form);
                    Assert.NotEqual("Home", State(Form));
                }
            }
        }

        [Fact]
        public void UsbReachesHomeOnlyWhenTheUnitAnswers()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = Start())
            {
                Intro IntroView = Field<Intro>(Form, "IntroWindow");
                ButtonWithoutIcon Usb = Find<ButtonWithoutIcon>(IntroView, B => B.BTN.Text == "USB").Single();
                try
                {
                    // With no USB address the click finds no unit and the form stays on Intro.
                    // With the fixture's loopback address and port, the same button reaches Home.
                    HERMESParaInterface.UsbAddress = null;
                    Usb.BTN.PerformClick();
                    Assert.Equal("Intro", State(Form));

                    HERMESParaInterface.UsbAddress = "127.0.0.1:" + Unit.Port;
                    Usb.BTN.PerformClick();
                    Assert.Equal("Home", State(Form));
                }
                finally
                {
                    // UsbAddress is static, so it is reset even when an assert fails; otherwise
                    // later tests in the same process would see it.
                    HERMESParaInterface.UsbAddress = null;
                }
            }
        }

        [Fact]
        public void LosingTheUnitReturnsToTheIntro()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                Assert.Equal("Home", State(Form));
                // Stopping the server cuts the form's connection. Pump is given the condition to
                // wait for, and the asserts then check both the screen name and that the intro
                // control is really hosted in the content panel.
                Unit.Server.Stop();
                Intro IntroView = Field<Intro>(Form, "IntroWindow");
                Pump(() => Content(Form).Controls.Contains(IntroView));
                Assert.Equal("Intro", State(Form));
                Assert.True(Content(Form).Controls.Contains(IntroView));
            }
        }

        [Fact]
        public void ANewSettingShowsTheSavedViewAndTheUnitHoldsIt()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                List<Control> Shown = new List<Control>();
                // Every control the content panel shows is recorded here. The SettingsSaved
                // confirmation can then be detected even if another view has replaced it by the
                // time of the assert.
                Content(Form).ControlAdded += (s, e) => Shown.Add(e.Control);

                HomeButton(Form, HomeScreenElements.HSE_Einstellung).BTN.PerformClick();
                // Gruppe 0 Grundeinstellungen, zweimal geoeffnet: die Liste davor wird freigegeben
                Find<ButtonWithIcon>(Field<Einstellungen>(Form, "EinstellungsWindow"), B => B.BTN_Index == 0).Single().BTN.PerformClick();
                ButtonWithValue Element = Find<ButtonWithValue>(Field<SettingsView>(Form, "SettingsWindow"), B => B.BTN_Index == 4).Single();
                Back(Form);
                Find<ButtonWithIcon>(Field<Einstellungen>(Form, "EinstellungsWindow"), B => B.BTN_Index == 0).Single().BTN.PerformClick();
                // Reopening the group rebuilds the list, so a button taken from the first listing
                // must already be disposed.
                Assert.True(Element.IsDisposed);
                Assert.Equal("Settings", State(Form));
                // Element 4 Legionellenschutz (958, Ja/Nein), im Geraet 0; die Liste wird beim Druecken freigegeben
                Element = Find<ButtonWithValue>(Field<SettingsView>(Form, "SettingsWindow"), B => B.BTN_Index == 4).Single();
                // ButtonPressed is called directly instead of clicking BTN. It opens the editor
                // for element 4 and switches the state to Edit.
                Element.ButtonPressed(Element, EventArgs.Empty);
                Assert.True(Element.IsDisposed);
                Assert.Equal("Edit", State(Form));
                // Option index 1 is chosen and Ok saves it. The unit must then hold 1 in 958, read
                // through a fresh connection and not through the form's interface.
                Find<ButtonWithoutIcon>(Field<EditView>(Form, "EditWindow"), B => B.BTN_Index == 1).Single().BTN.PerformClick();
                Ok(Form);

                Assert.Contains(Shown, C => C is SettingsSaved);
                Assert.Equal("Settings", State(Form));
                Assert.Equal(1, Unit.Connect().Devices[0].Parameters[958].ReadFromDevice<ushort>(0));

                // Element 17 IP-Adresse (32): die Eingabe bekommt den Fokus, jedes Oktett dezimal
                Element = Find<ButtonWithValue>(Field<SettingsView>(Form, "SettingsWindow"), B => B.BTN_Index == 17).Single();
                Element.ButtonPressed(Element, EventArgs.Empty);
                // The predicate B => true together with Single asserts that the editor holds
                // exactly one address selector.
                ButtonIpSubnetAddrSelection Adresse = Find<ButtonIpSubnetAddrSelection>(Field<EditView>(Form, "EditWindow"), B => true).Single();
                Assert.True(Adresse.maskedTextBox1.Focused);
                // The mask takes twelve digits with no dots, three per octet; "077" ends up as
                // byte 77.
                Adresse.maskedTextBox1.Text = "192168001077";
                // The Ok image shows only once the mask holds a complete address.
                Assert.True(Field<PictureBox>(Form, "PB_OkButton").Visible);
                Ok(Form);
                // ReadFromDevice<byte>() with no index reads the whole parameter, so all four
                // stored octets are compared at once.
                Assert.Equal(new byte[] { 192, 168, 1, 77 }, Unit.Connect().Devices[0].Parameters[32].ReadFromDevice<byte>());
            }
        }

        [Fact]
        public void AQueryGroupListsTheUnitsValues()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                HomeButton(Form, HomeScreenElements.HSE_Abfrage).BTN.PerformClick();
                // Gruppe 1 Temperaturen
                Find<ButtonWithIcon>(Field<Abfrage>(Form, "AbfrageWindow"), B => B.BTN_Index == 1).Single().BTN.PerformClick();
                Assert.Equal("AbfrageElementView", State(Form));

                List<ButtonWithValue> Rows = Find<ButtonWithValue>(Field<AbfrageView>(Form, "AbfrageElementShow"), B => true);
                // There must be one row per element configured for query group 1 in MainConfig.
                Assert.Equal(Field<Konfiguration>(Form, "MainConfig").AbfrageElements[1].ElementsCount, Rows.Count);
                // Raumtemperatur des Geraets
                Pump(() => Rows[0].LBL_Wert.Text != "-");
                Assert.Equal("21.5 °C", Rows[0].LBL_Wert.Text);
            }
        }

        [Fact]
        public void TheHomeShortcutChangesTheSeason()
        {
            using (UnitFixture Unit = new UnitFixture())
            using (GalvavanForm Form = ConnectByAddress())
            {
                HomeButton(Form, HomeScreenElements.HSE_Jahreszeit).BTN.PerformClick();
                Assert.Equal("JahreszeitAuswahl", State(Form));
                Find<ButtonWithoutIcon>(Field<EditView>(Form, "EditWindow"), B => B.BTN.Text == Properties.Resources.TXT_WET_Jahreszeit_Sommer).Single().BTN.PerformClick();
                Ok(Form);

                Assert.Equal("Home", State(Form));
                // Choosing summer and confirming returns to Home and stores 1 in 523.
                Assert.Equal(1, Unit.Connect().Devices[0].Parameters[523].ReadFromDevice<ushort>(0));
                ButtonWithIcon Jahreszeit = HomeButton(Form, HomeScreenElements.HSE_Jahreszeit);
                // The Home shortcut's text follows the unit's value, so the test waits until it
                // reads Sommer before asserting.
                Pump(() => Jahreszeit.BTN.Text == Properties.Resources.TXT_WET_Jahreszeit_Sommer);
                Assert.Equal(Properties.Resources.TXT_WET_Jahreszeit_Sommer, Jahreszeit.BTN.Text);
            }
        }

        [Fact]
        public void ChoosingMaintenanceMakesTheReportAMaintenanceReport()
        {
            // No unit is needed here. OnSelectionHome is called directly with a standalone button
            // that carries only the completion index, which opens the completion selection.
            using (GalvavanForm Form = Start())
            {
                ButtonWithIcon Abschluss = new ButtonWithIcon();
                Abschluss.BTN_Index = (ushort)HomeScreenElements.HSE_Abschluss;
                Form.OnSelectionHome(Abschluss, EventArgs.Empty);
                Assert.Equal(Properties.Resources.TXT_IBS_Abschluss, Field<Label>(Form, "LBL_Navigation").Text);

                // Checking the maintenance radio button alone must turn the protocol info into a
                // maintenance report and change the navigation label.
                Field<AbschlussViewInbetriebnahmeWartung>(Form, "AbschlusAuswahl").RB_Wartung.Checked = true;

                Assert.False(Form.InbetriebnahmeProtokollInfo.IstInbetriebnahme);
                Assert.Equal(Properties.Resources.TXT_IBS_Wartung, Field<Label>(Form, "LBL_Navigation").Text);
            }
        }

        #region Bedienung

        /// <summary>
        /// Panel1 of splitContainer2 hosts whichever view the form currently shows. The tests use
        /// it to see which view is present and to watch ControlAdded.
        /// </summary>
        private static Control Content(GalvavanForm Form)
        {
            return Field<SplitContainer>(Form, "splitContainer2").Panel1;
        }

        #endregion
    }
}
