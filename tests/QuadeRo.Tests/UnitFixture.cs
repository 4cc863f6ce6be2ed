using System;
using System.Net;
using System.Threading;
using GalvavanUnit;
using HERMES.Interface;
using Xunit;

// Die Tests teilen die statischen Einstellungen der HERMES-Nachbildung und die Fenster: nacheinander laufen lassen.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuadeRo.Tests
{
    /// <summary>
    /// Startet den Geraete-Stellvertreter auf einem freien Port von 127.0.0.1 und verbindet
    /// eine HERMESParaInterface so, wie GalvavanForm es beim Verbinden tut.
    /// </summary>
    public sealed class UnitFixture : IDisposable
    {
        public readonly UnitServer Server;
        public readonly int Port;

        public UnitFixture()
        {
            Server = new UnitServer(UnitServer.DefaultParameterFile);
            Port = Server.Start(0);
            HERMESParaInterface.EthernetPort = Port;
        }

        public HERMESParaInterface Connect()
        {
            HERMESParaInterface Ifc = new HERMESParaInterface();
            Assert.Equal(1, Ifc.EthernetLookForDevices(IPAddress.Loopback));
            Ifc.Devices[0].DeviceInitialize(true, true);
            Ifc.Devices[0].ReadAllParameterValues(true);
            return Ifc;
        }

        /// <summary>Liest alle Elemente der Konfiguration ueber ihren eigenen Hintergrund-Leser.</summary>
        public static Konfiguration ReadKonfiguration(HERMESParaInterface Ifc)
        {
            Konfiguration Konfig = new Konfiguration();
            Konfig.ReadInformation(Ifc);
            for (int i = 0; i < 600 && !Konfig.MyBackgroudWorkerHasStopped; i++)
            {
                // Das Ende des Lesers kommt ueber die Nachrichtenschleife, wenn Fenster den Test-Thread haben
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(Konfig.MyBackgroudWorkerHasStopped);
            return Konfig;
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }
}
