// Stand-in for the maker's HERMES parameter library (the original is not available).
// Sucht das Gerät (den Stellvertreter in stubs/GalvavanUnit) über TCP und hält die gefundenen
// Geräte.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;

namespace HERMES.Interface
{
    public class HERMESParaInterface
    {
        /// <summary>
        /// TCP-Port, unter dem EthernetLookForDevices das Gerät sucht. Vorgabe 50100, in der
        /// Anwendungskonfiguration änderbar mit appSettings-Schlüssel "HermesEthernetPort".
        /// </summary>
        public static int EthernetPort { get; set; }

        /// <summary>
        /// Adresse "Host:Port", unter der UsbLookForDevices das Gerät erreicht, aus
        /// appSettings-Schlüssel "HermesUsbAddress". Ohne Angabe wird über USB nichts gefunden.
        /// </summary>
        public static string UsbAddress { get; set; }

        /// <summary>
        /// Wartezeit für den Verbindungsaufbau in Millisekunden.
        /// </summary>
        public static int ConnectTimeout { get; set; }

        static HERMESParaInterface()
        {
            int Port;
            if (!int.TryParse(ConfigurationManager.AppSettings["HermesEthernetPort"], out Port))
            {
                Port = 50100;
            }
            EthernetPort = Port;
            UsbAddress = ConfigurationManager.AppSettings["HermesUsbAddress"];
            ConnectTimeout = 2000;
        }

        public List<Device> Devices { get; } = new List<Device>();

        /// <summary>
        /// Wird einmal je Gerät ausgelöst, wenn die Verbindung beim Lesen oder Schreiben abreißt.
        /// </summary>
        public event EventHandler DeviceLost;

        /// <summary>
        /// Verbindet mit dem Gerät unter der Adresse und EthernetPort. Gibt die Anzahl der
        /// gefundenen Geräte zurück (0 oder 1).
        /// </summary>
        public int EthernetLookForDevices(IPAddress address)
        {
            return LookForDevice(address.ToString(), EthernetPort);
        }

        /// <summary>
        /// Verbindet mit dem Gerät unter UsbAddress; Hersteller- und Produktkennung werden nicht
        /// ausgewertet.
        /// </summary>
        public int UsbLookForDevices(int vendorId, int productId)
        {
            if (string.IsNullOrEmpty(UsbAddress))
            {
                return 0;
            }
            int Colon = UsbAddress.LastIndexOf(':');
            int Port;
            if (Colon < 0 || !int.TryParse(UsbAddress.Substring(Colon + 1), out Port))
            {
                return 0;
            }
            return LookForDevice(UsbAddress.Substring(0, Colon), Port);
        }

        private int LookForDevice(string host, int port)
        {
            Link Connection = Link.Open(host, port, ConnectTimeout);
            if (Connection == null)
            {
                return 0;
            }
            Devices.Add(new Device(this, Connection));
            return 1;
        }

        /// <summary>
        /// Trennt die Verbindung zum Gerät und nimmt es aus der Liste.
        /// </summary>
        public void DropDevice(int index)
        {
            Device Dev = Devices[index];
            Devices.RemoveAt(index);
            Dev.Close();
        }

        /// <summary>
        /// Meldet den Verlust auf einem eigenen Thread, wie eine Bibliothek mit eigener Kommunikation:
        /// der Leser, der den Abriss bemerkt, kehrt mit seiner Ausnahme zurück und hält niemanden auf,
        /// der auf sein Ende wartet.
        /// </summary>
        internal void OnDeviceLost()
        {
            EventHandler Handler = DeviceLost;
            if (Handler != null)
            {
                System.Threading.ThreadPool.QueueUserWorkItem(State => Handler(this, EventArgs.Empty));
            }
        }
    }
}
