// Stand-in for the maker's HERMES parameter library (the original is not available).
// Verbindung zum Gerät: eine TCP-Verbindung mit einem einfachen Zeilenprotokoll, je Anfrage
// genau eine Antwortzeile.
//   DESC                      -> OK <Beschreibung>
//   LIST                      -> OK <id>:<Datentyp>:<Zugriff>:<SubIDs>;...
//   READ <id>                 -> OK <Wert0> <Wert1> ...
//   READ <id> <sub>           -> OK <Wert>
//   WRITE <id> <sub> <Wert>   -> OK
//   WRITEALL <id> <Wert0> ... -> OK
// Fehler antworten mit "ERR <Text>". Werte stehen invariant formatiert und URL-kodiert in der
// Zeile, ein leerer Text als "~".
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace HERMES.Interface
{
    internal class Link
    {
        private readonly TcpClient Client;
        private readonly StreamReader Reader;
        private readonly StreamWriter Writer;
        private readonly object Sync = new object();

        private Link(TcpClient client)
        {
            Client = client;
            Client.NoDelay = true;
            Client.ReceiveTimeout = 5000;
            Client.SendTimeout = 5000;
            NetworkStream Stream = Client.GetStream();
            Reader = new StreamReader(Stream, new UTF8Encoding(false));
            Writer = new StreamWriter(Stream, new UTF8Encoding(false));
            Writer.NewLine = "\n";
        }

        /// <summary>
        /// Baut die Verbindung auf. Antwortet unter der Adresse nichts innerhalb von timeoutMs,
        /// ist das Ergebnis null.
        /// </summary>
        internal static Link Open(string host, int port, int timeoutMs)
        {
            TcpClient Client = new TcpClient();
            try
            {
                IAsyncResult Connect = Client.BeginConnect(host, port, null, null);
                if (!Connect.AsyncWaitHandle.WaitOne(timeoutMs))
                {
                    Client.Close();
                    return null;
                }
                Client.EndConnect(Connect);
                return new Link(Client);
            }
            catch (Exception)
            {
                Client.Close();
                return null;
            }
        }

        /// <summary>
        /// Sendet eine Anfrage und wartet auf die Antwortzeile. Eine getrennte Verbindung wirft
        /// IOException. Gesperrt, da Hintergrundthread und UI-Thread gleichzeitig zugreifen.
        /// </summary>
        internal string Request(string line)
        {
            lock (Sync)
            {
                Writer.WriteLine(line);
                Writer.Flush();
                string Reply = Reader.ReadLine();
                if (Reply == null)
                {
                    throw new IOException("Die Verbindung zum Gerät wurde getrennt.");
                }
                return Reply;
            }
        }

        internal void Close()
        {
            Client.Close();
        }

        internal static string Encode(string text)
        {
            if (text.Length == 0)
            {
                return "~";
            }
            return Uri.EscapeDataString(text).Replace("~", "%7E");
        }

        internal static string Decode(string token)
        {
            if (token == "~")
            {
                return "";
            }
            return Uri.UnescapeDataString(token);
        }
    }
}
