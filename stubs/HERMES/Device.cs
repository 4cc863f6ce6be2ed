// Stand-in for the maker's HERMES parameter library (the original is not available).
// Ein Gerät mit seiner Parameterliste; entweder über die Verbindung erreichbar oder offline aus
// einer Parameterdatei gelesen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Linq;

namespace HERMES.Interface
{
    public class Device
    {
        private readonly HERMESParaInterface Owner;
        private readonly Link Connection;
        private bool Lost;

        /// <summary>
        /// Die Parameter des Geräts, nach Parameter-ID.
        /// </summary>
        public Dictionary<ushort, Parameter> Parameters { get; } = new Dictionary<ushort, Parameter>();

        /// <summary>
        /// Gerätebezeichnung, z.B. "DRATELIO GALVAVAN G3 350"; leer bis DeviceInitialize.
        /// </summary>
        public string Description { get; private set; } = "";

        public Device()
        {
        }

        internal Device(HERMESParaInterface owner, Link connection)
        {
            Owner = owner;
            Connection = connection;
        }

        /// <summary>
        /// Holt Bezeichnung und Parameterliste (IDs, Datentypen, Zugriff, Anzahl SubIDs) vom
        /// Gerät. Die Werte bleiben leer bis zum ersten Lesen.
        /// </summary>
        public void DeviceInitialize(bool readDescription, bool readParameterList)
        {
            Description = Answer(Request("DESC"));
            Parameters.Clear();
            foreach (string Entry in Answer(Request("LIST")).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] Fields = Entry.Split(':');
                Parameter Para = new Parameter(this,
                                               ushort.Parse(Fields[0], CultureInfo.InvariantCulture),
                                               (Parameter.DataTypes)int.Parse(Fields[1], CultureInfo.InvariantCulture),
                                               (Parameter.AccessTypes)int.Parse(Fields[2], CultureInfo.InvariantCulture),
                                               ushort.Parse(Fields[3], CultureInfo.InvariantCulture));
                Parameters[Para.ParameterID] = Para;
            }
        }

        /// <summary>
        /// Liest die Werte aller lesbaren Parameter vom Gerät.
        /// </summary>
        public void ReadAllParameterValues(bool readAll)
        {
            foreach (Parameter Para in Parameters.Values)
            {
                if ((Para.AccessModes & Parameter.AccessTypes.Read) != 0)
                {
                    Para.ReadFromDevice();
                }
            }
        }

        /// <summary>
        /// Schreibt alle Parameter mit ID, Datentyp, Zugriff und Werten als XML-Parameterdatei.
        /// Ein ungültiger (nicht gelesener) Wert wird als Invalid="true" abgelegt, ein Parameter
        /// ganz ohne Werte ohne Value-Elemente.
        /// </summary>
        public void WriteToFile(string fileName)
        {
            XElement Root = new XElement("HermesParameterFile", new XAttribute("Description", Description));
            foreach (Parameter Para in Parameters.Values)
            {
                XElement Element = new XElement("Parameter",
                                                new XAttribute("ID", Para.ParameterID),
                                                new XAttribute("DataType", (int)Para.DataType),
                                                new XAttribute("AccessModes", (int)Para.AccessModes),
                                                new XAttribute("SubIDCount", Para.SubIDCount));
                if (Para.Values != null)
                {
                    for (int Sub = 0; Sub < Para.Values.Length; Sub++)
                    {
                        XElement Value = new XElement("Value", new XAttribute("Sub", Sub));
                        if (Para.Values[Sub] == null)
                        {
                            Value.Add(new XAttribute("Invalid", "true"));
                        }
                        else
                        {
                            Value.Value = Para.ToText(Para.Values[Sub]);
                        }
                        Element.Add(Value);
                    }
                }
                Root.Add(Element);
            }
            new XDocument(new XComment("Parameterdatei"), Root).Save(fileName);
        }

        /// <summary>
        /// Liest eine mit WriteToFile geschriebene Parameterdatei in ein Gerät ohne Verbindung.
        /// Ungültige Werte, auch solche, die nicht zum Datentyp passen, werden null; ein Parameter
        /// ohne Value-Elemente hat Values null.
        /// </summary>
        public static Device ReadFromFile(string fileName)
        {
            Device Dev = new Device();
            XElement Root = XDocument.Load(fileName).Root;
            Dev.Description = (string)Root.Attribute("Description") ?? "";
            foreach (XElement Element in Root.Elements("Parameter"))
            {
                Parameter Para = new Parameter(Dev,
                                               (ushort)(int)Element.Attribute("ID"),
                                               (Parameter.DataTypes)(int)Element.Attribute("DataType"),
                                               (Parameter.AccessTypes)(int)Element.Attribute("AccessModes"),
                                               (ushort)(int)Element.Attribute("SubIDCount"));
                List<XElement> ValueElements = Element.Elements("Value").ToList();
                if (ValueElements.Count == 0)
                {
                    Para.Values = null;
                }
                foreach (XElement Value in ValueElements)
                {
                    int Sub = (int)Value.Attribute("Sub");
                    if (Sub < 0 || Sub >= Para.SubIDCount || (string)Value.Attribute("Invalid") == "true")
                    {
                        continue;
                    }
                    try
                    {
                        Para.Values[Sub] = Para.FromText(Value.Value);
                    }
                    catch (Exception)
                    {
                        Para.Values[Sub] = null;
                    }
                }
                Dev.Parameters[Para.ParameterID] = Para;
            }
            return Dev;
        }

        /// <summary>
        /// Sendet eine Anfrage an das Gerät. Reißt die Verbindung ab, wird DeviceLost einmal
        /// ausgelöst und IOException geworfen, ebenso bei jeder weiteren Anfrage.
        /// </summary>
        internal string Request(string line)
        {
            if (Connection == null)
            {
                throw new InvalidOperationException("Das Gerät ist nicht verbunden.");
            }
            if (Lost)
            {
                throw new IOException("Die Verbindung zum Gerät ist abgerissen.");
            }
            try
            {
                return Connection.Request(line);
            }
            catch (Exception Ex)
            {
                if (!(Ex is IOException || Ex is SocketException || Ex is ObjectDisposedException || Ex is InvalidOperationException))
                {
                    throw;
                }
                bool FirstLoss;
                lock (Parameters)
                {
                    FirstLoss = !Lost;
                    Lost = true;
                }
                Connection.Close();
                if (FirstLoss && Owner != null)
                {
                    Owner.OnDeviceLost();
                }
                throw new IOException("Die Verbindung zum Gerät ist abgerissen.", Ex);
            }
        }

        /// <summary>
        /// Gibt den Inhalt einer OK-Antwort zurück; eine Fehlerantwort des Geräts wirft
        /// InvalidOperationException.
        /// </summary>
        internal static string Answer(string reply)
        {
            if (reply == "OK")
            {
                return "";
            }
            if (reply.StartsWith("OK ", StringComparison.Ordinal))
            {
                return reply.Substring(3);
            }
            throw new InvalidOperationException("Das Gerät meldet: " + reply);
        }

        internal void Close()
        {
            lock (Parameters)
            {
                Lost = true;
            }
            if (Connection != null)
            {
                Connection.Close();
            }
        }
    }
}
