/*
 * Checks Konfiguration and the HERMES interface against the unit fixture. Values read from the
 * unit must become display texts. A value written over one connection, and faults set on the
 * server side, must be seen through a second connection. A lookup on a port nobody listens on must
 * find no device, and a device saved to a file must read back with the same parameters.
 */
using System.IO;
using System.Net;
using HERMES.Interface;
using Xunit;

namespace QuadeRo.Tests
{
    public class KonfigurationTests
    {
        [Fact]
        public void ReadInformationFillsTheValueTextsFromTheUnit()
        {
            using (UnitFixture Unit = new UnitFixture())
            {
                Konfiguration Konfig = UnitFixture.ReadKonfiguration(Unit.Connect());

                // Grundansicht: Betriebsart 522 = 2 (manuell), Raumtemperatur 550 = 21.5
                Assert.Equal(Properties.Resources.TXT_WET_Betriebsart_Manuell, Konfig.EinstellungElements[10].Elements[0].WertText);
                // float.ToString uses the current culture, so the expected text follows the
                // culture the test runs under, for example "21,5" under a German culture.
                Assert.Equal(21.5f.ToString(), Konfig.EinstellungElements[10].Elements[2].WertText);
                // Grundeinstellungen: IP-Adresse 32
                Assert.Equal("192.168.000.050", Konfig.EinstellungElements[0].Elements[17].WertText);
                // Keine Stoerung aktiv
                Assert.Equal(Properties.Resources.TXT_ERR_NoError, Konfig.AbfrageElements[5].Elements[0].WertText);
            }
        }

        [Fact]
        public void WrittenValueIsReadBackAndActiveFaultIsNamed()
        {
            using (UnitFixture Unit = new UnitFixture())
            {
                HERMESParaInterface Ifc = Unit.Connect();
                // This writes 3 to sub 0 of parameter 522 as a ushort; the returned bool must
                // report success.
                Assert.True(Ifc.Devices[0].Parameters[522].WriteToDevice<ushort>(3, 0));
                Unit.Server.SetValue(300, 0, "1");
                Unit.Server.SetValue(301, 0, "7");
                Unit.Server.SetValue(302, 0, "2");

                // A second connection reads the values back, so the checks see what the unit holds
                // rather than anything the writing interface kept.
                Device Other = Unit.Connect().Devices[0];
                Assert.Equal(Properties.Resources.TXT_WET_Betriebsart_AutoZeit, Konfiguration.GetParameterValue_Betriebsart(Other, 522, 0));
                // The fault is built from 301 = 7 and 302 = 2, each shown as two digits and joined
                // by a dash.
                Assert.Equal(Properties.Resources.TXT_Fehler + " 07-02", Konfiguration.GetParameterValue_Stoerungen(Other, 313, 0));
                Assert.Equal(Properties.Resources.TXT_ERR_NoError, Konfiguration.GetParameterValue_Stoerungen(Other, 0, 1));
            }
        }

        [Fact]
        public void LookupWhereNothingAnswersFindsNoUnit()
        {
            int Port;
            using (UnitFixture Unit = new UnitFixture())
            {
                // The port comes from a fixture that is already disposed, so the lookup targets a
                // port where the test expects no answer.
                Port = Unit.Port;
            }
            // EthernetPort is set on the class itself, so it also applies to every interface
            // created later in the same test process.
            HERMESParaInterface.EthernetPort = Port;
            HERMESParaInterface Ifc = new HERMESParaInterface();
            Assert.Equal(0, Ifc.EthernetLookForDevices(IPAddress.Loopback));
            Assert.Empty(Ifc.Devices);
        }

        [Fact]
        public void ParameterFileRoundTripKeepsTheValues()
        {
            using (UnitFixture Unit = new UnitFixture())
            {
                Device Dev = Unit.Connect().Devices[0];
                // Path.GetTempFileName already creates an empty file, which WriteToFile then
                // fills; the file is deleted right after it has been read back.
                string File = Path.GetTempFileName();
                Dev.WriteToFile(File);
                Device Offline = Device.ReadFromFile(File);
                System.IO.File.Delete(File);

                Assert.Equal(Dev.Parameters.Count, Offline.Parameters.Count);
                Assert.Equal(21.5f, (float)Offline.Parameters[550].Values[0]);
                // For arrays, Assert.Equal compares the elements one by one, so every sub value of
                // 814 must survive the file round trip.
                Assert.Equal(Dev.Parameters[814].Values, Offline.Parameters[814].Values);
            }
        }
    }
}
