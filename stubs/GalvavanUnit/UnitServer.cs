// Stand-in for the ventilation unit (the real device is not available).
// Beantwortet auf 127.0.0.1 das Zeilenprotokoll des HERMES-Stellvertreters in stubs/HERMES, hält
// die in unit-parameters.txt aufgeführten Parameter, speichert Geschriebenes und liest es zurück.
// Simuliert wird nur: der Speicherbefehl in Parameter 4 fällt nach dem Speichern auf 0 zurück, 2 in
// Parameter 313 quittiert die Störung (Parameter 300 wird 0), 1 in Parameter 241 (Filter
// gewechselt) löscht die Filtermeldung 243 bzw. 244, ein Schreiben von Parameter 515 (Schalttest)
// schaltet die Ausgänge des Schalttests ab, und der Soft-Reset-Wert in Parameter 28 startet das
// Gerät neu, was alle Verbindungen trennt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GalvavanUnit
{
    public class UnitServer
    {
        public const int DefaultPort = 50100;

        /// <summary>
        /// Wert, der in Parameter 28 geschrieben einen Soft-Reset auslöst.
        /// </summary>
        public const uint SoftResetValue = 336742804;

        /// <summary>
        /// Die Ausgänge, die der Schalttest einschaltet; ein Schreiben von Parameter 515 schaltet sie ab.
        /// </summary>
        private static readonly ushort[] SchalttestOutputs = { 508, 509, 511, 512, 513, 517, 518, 527, 528, 529, 530, 531, 532, 533, 534, 535 };

        /// <summary>
        /// Die Parameterdatei neben der Programmdatei (CodeBase, damit es auch bei
        /// Schattenkopien der Testläufer der ursprüngliche Ordner ist).
        /// </summary>
        public static string DefaultParameterFile
        {
            get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(UnitServer).Assembly.CodeBase).LocalPath), "unit-parameters.txt"); }
        }

        // Kennzahlen der Datentypen, wie die HERMES-Bibliothek sie erwartet.
        private static readonly Dictionary<string, int> TypeCodes = new Dictionary<string, int>
        {
            { "BYTE", 0 }, { "USIGN8", 1 }, { "SIGN16", 2 }, { "USIGN16", 3 }, { "INT32", 4 },
            { "UINT32", 5 }, { "FLOAT766", 8 }, { "DATATYPE_STRING", 9 }, { "DATATYPE_ENUM", 10 },
        };

        private class UnitParameter
        {
            public ushort Id;
            public int TypeCode;
            public int Access;              // 1 lesen, 2 schreiben, 3 beides
            public string[] Values;         // je SubID, in der Form der Protokollzeile
        }

        private readonly List<UnitParameter> ParameterList = new List<UnitParameter>();
        private readonly Dictionary<ushort, UnitParameter> Parameters = new Dictionary<ushort, UnitParameter>();
        private readonly List<TcpClient> Clients = new List<TcpClient>();
        private readonly object Sync = new object();
        private string Description = "";
        private TcpListener Listener;

        public UnitServer(string parameterFile)
        {
            foreach (string RawLine in File.ReadAllLines(parameterFile))
            {
                string Line = RawLine.Split('#')[0].Trim();
                if (Line.Length == 0)
                {
                    continue;
                }
                if (Line.StartsWith("description ", StringComparison.Ordinal))
                {
                    Description = Line.Substring("description ".Length).Trim();
                    continue;
                }
                string[] Fields = Line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                List<string> Values = new List<string>();
                foreach (string Field in Fields.Skip(3))
                {
                    // "112*0" steht für 112 Werte 0.
                    int Star = Field.IndexOf('*');
                    if (Star > 0)
                    {
                        Values.AddRange(Enumerable.Repeat(Field.Substring(Star + 1), int.Parse(Field.Substring(0, Star), CultureInfo.InvariantCulture)));
                    }
                    else
                    {
                        Values.Add(Field);
                    }
                }
                UnitParameter Para = new UnitParameter
                {
                    Id = ushort.Parse(Fields[0], CultureInfo.InvariantCulture),
                    TypeCode = TypeCodes[Fields[1]],
                    Access = (Fields[2].Contains("R") ? 1 : 0) | (Fields[2].Contains("W") ? 2 : 0),
                    Values = Values.ToArray(),
                };
                ParameterList.Add(Para);
                Parameters[Para.Id] = Para;
            }
        }

        /// <summary>
        /// Lauscht auf 127.0.0.1 am Port (0: ein freier Port) und gibt den belegten Port zurück.
        /// </summary>
        public int Start(int port)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            Thread AcceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "GalvavanUnit accept" };
            AcceptThread.Start(Listener);
            return ((IPEndPoint)Listener.LocalEndpoint).Port;
        }

        /// <summary>
        /// Beendet das Lauschen und trennt alle Verbindungen.
        /// </summary>
        public void Stop()
        {
            if (Listener != null)
            {
                Listener.Stop();
            }
            DropClients();
        }

        /// <summary>
        /// Der gespeicherte Wert einer SubID als Text.
        /// </summary>
        public string GetValue(ushort id, ushort sub)
        {
            lock (Sync)
            {
                return Decode(Parameters[id].Values[sub]);
            }
        }

        /// <summary>
        /// Setzt einen Wert von der Geräteseite aus, z.B. eine Störung.
        /// </summary>
        public void SetValue(ushort id, ushort sub, string value)
        {
            lock (Sync)
            {
                Parameters[id].Values[sub] = Encode(value);
            }
        }

        private void AcceptLoop(object state)
        {
            TcpListener MyListener = (TcpListener)state;
            while (true)
            {
                TcpClient Client;
                try
                {
                    Client = MyListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;             // Listener beendet
                }
                lock (Clients)
                {
                    Clients.Add(Client);
                }
                new Thread(Serve) { IsBackground = true, Name = "GalvavanUnit client" }.Start(Client);
            }
        }

        private void Serve(object state)
        {
            TcpClient Client = (TcpClient)state;
            try
            {
                Client.NoDelay = true;
                NetworkStream Stream = Client.GetStream();
                StreamReader Reader = new StreamReader(Stream, new UTF8Encoding(false));
                StreamWriter Writer = new StreamWriter(Stream, new UTF8Encoding(false)) { NewLine = "\n", AutoFlush = true };
                string Line;
                while ((Line = Reader.ReadLine()) != null)
                {
                    bool Restart;
                    Writer.WriteLine(Handle(Line, out Restart));
                    if (Restart)
                    {
                        DropClients();
                        return;
                    }
                }
            }
            catch (Exception)
            {
                // Verbindung getrennt
            }
            finally
            {
                lock (Clients)
                {
                    Clients.Remove(Client);
                }
                Client.Close();
            }
        }

        private void DropClients()
        {
            lock (Clients)
            {
                foreach (TcpClient Client in Clients)
                {
                    Client.Close();
                }
                Clients.Clear();
            }
        }

        private string Handle(string line, out bool restart)
        {
            restart = false;
            string[] Fields = line.Split(' ');
            try
            {
                lock (Sync)
                {
                    UnitParameter Para = null;
                    if (Fields.Length > 1 && !Parameters.TryGetValue(ushort.Parse(Fields[1], CultureInfo.InvariantCulture), out Para))
                    {
                        return "ERR unbekannter Parameter " + Fields[1];
                    }
                    switch (Fields[0])
                    {
                        case "DESC":
                            return "OK " + Description;
                        case "LIST":
                            return "OK " + string.Join(";", ParameterList.Select(P => P.Id + ":" + P.TypeCode + ":" + P.Access + ":" + P.Values.Length));
                        case "READ":
                            if (Fields.Length == 2)
                            {
                                return "OK " + string.Join(" ", Para.Values);
                            }
                            return "OK " + Para.Values[int.Parse(Fields[2], CultureInfo.InvariantCulture)];
                        case "WRITE":
                            if ((Para.Access & 2) == 0)
                            {
                                return "ERR nur lesbar";
                            }
                            Para.Values[int.Parse(Fields[2], CultureInfo.InvariantCulture)] = Fields[3];
                            if (Para.Id == 4)
                            {
                                Para.Values[0] = "0";           // gespeichert, Befehl erledigt
                            }
                            if (Para.Id == 313 && Fields[3] == "2")
                            {
                                Parameters[300].Values[0] = "0";  // Störung quittiert
                            }
                            if (Para.Id == 241 && Fields[3] == "1")
                            {
                                Parameters[(ushort)(243 + int.Parse(Fields[2], CultureInfo.InvariantCulture))].Values[0] = "0";  // Filtermeldung gelöscht
                            }
                            if (Para.Id == 515)
                            {
                                foreach (ushort Output in SchalttestOutputs)
                                {
                                    Parameters[Output].Values[0] = "0";  // Ausgänge des Schalttests aus
                                }
                            }
                            if (Para.Id == 28 && Fields[3] == SoftResetValue.ToString(CultureInfo.InvariantCulture))
                            {
                                restart = true;
                            }
                            return "OK";
                        case "WRITEALL":
                            if ((Para.Access & 2) == 0)
                            {
                                return "ERR nur lesbar";
                            }
                            if (Fields.Length - 2 != Para.Values.Length)
                            {
                                return "ERR falsche Anzahl Werte";
                            }
                            Array.Copy(Fields, 2, Para.Values, 0, Para.Values.Length);
                            return "OK";
                        default:
                            return "ERR unbekannter Befehl";
                    }
                }
            }
            catch (Exception Ex)
            {
                return "ERR " + Ex.GetType().Name;
            }
        }

        private static string Encode(string text)
        {
            return text.Length == 0 ? "~" : Uri.EscapeDataString(text).Replace("~", "%7E");
        }

        private static string Decode(string token)
        {
            return token == "~" ? "" : Uri.UnescapeDataString(token);
        }
    }
}
