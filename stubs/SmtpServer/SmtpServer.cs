// Stand-in for an SMTP server (the mail server the program sends GIIF files through): a small
// SMTP listener on 127.0.0.1 that accepts every message and keeps it (in memory and, when a
// folder is given, as an .eml file there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpServer
{
    public class Wiadomosc
    {
        public string Od = "";
        public List<string> Do = new List<string>();
        public string Tresc = "";
    }

    public class Serwer : IDisposable
    {
        readonly TcpListener listener;
        readonly string folder;
        public readonly List<Wiadomosc> Wiadomosci = new List<Wiadomosc>();
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public Serwer(int port = 0, string folder = null)
        {
            this.folder = folder;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Petla) { IsBackground = true }.Start();
        }

        void Petla()
        {
            while (true)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); } catch { return; }
                new Thread(() => Obsluz(c)) { IsBackground = true }.Start();
            }
        }

        void Obsluz(TcpClient c)
        {
            using (c)
            using (NetworkStream s = c.GetStream())
            {
                var r = new StreamReader(s, Encoding.ASCII);
                var w = new StreamWriter(s, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                w.WriteLine("220 127.0.0.1 SMTP");
                Wiadomosc m = new Wiadomosc();
                string l;
                while ((l = r.ReadLine()) != null)
                {
                    // Unlike an SMTP server under RFC 5321, which answers 500 or 502 to a command
                    // it does not know and 503 to DATA sent before MAIL FROM and RCPT TO, this
                    // loop answers every other command with 250 OK and accepts DATA in any order.
                    string cmd = l.ToUpperInvariant();
                    if (cmd.StartsWith("EHLO") || cmd.StartsWith("HELO")) w.WriteLine("250 127.0.0.1");
                    else if (cmd.StartsWith("MAIL FROM:")) { m = new Wiadomosc { Od = l.Substring(10).Trim(' ', '<', '>') }; w.WriteLine("250 OK"); }
                    else if (cmd.StartsWith("RCPT TO:")) { m.Do.Add(l.Substring(8).Trim(' ', '<', '>')); w.WriteLine("250 OK"); }
                    else if (cmd == "DATA")
                    {
                        w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var sb = new StringBuilder();
                        while ((l = r.ReadLine()) != null && l != ".")
                            sb.Append(l.StartsWith("..") ? l.Substring(1) : l).Append("\r\n");
                        m.Tresc = sb.ToString();
                        lock (Wiadomosci) Wiadomosci.Add(m);
                        if (folder != null)
                        {
                            Directory.CreateDirectory(folder);
                            File.WriteAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".eml"), m.Tresc);
                        }
                        w.WriteLine("250 OK queued");
                    }
                    else if (cmd == "QUIT") { w.WriteLine("221 Bye"); return; }
                    else w.WriteLine("250 OK");
                }
            }
        }

        public void Dispose() { listener.Stop(); }

        /// <summary>mono SmtpServer.exe [port, 2525] [folder, ./poczta]</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string dir = args.Length > 1 ? args[1] : "poczta";
            new Serwer(port, dir);
            Console.WriteLine("SMTP on 127.0.0.1:" + port + ", messages in " + Path.GetFullPath(dir));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
