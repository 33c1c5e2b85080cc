// The line service the SMTP sink and the FTP receiver share: it listens on 127.0.0.1 and talks with
// each client, on a thread of its own, in CRLF lines.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SatPlusServer
{
    public abstract class ReceptorTcp
    {
        protected readonly Almacen almacen;
        TcpListener oyente;

        public int Puerto { get; private set; }

        protected ReceptorTcp(Almacen almacen)
        {
            this.almacen = almacen;
        }

        public void Start(int puerto)
        {
            oyente = new TcpListener(IPAddress.Loopback, puerto);
            oyente.Start();
            Puerto = ((IPEndPoint)oyente.LocalEndpoint).Port;
            var o = oyente;
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient cliente;
                    try { cliente = o.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => { try { Atender(cliente); } catch (IOException) { } });
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            oyente?.Stop();
            oyente = null;
        }

        void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var red = cliente.GetStream())
                Conversar(new StreamReader(red, Encoding.UTF8), new StreamWriter(red, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true });
        }

        /// <summary>The dialogue with one client, until it quits or its connection ends.</summary>
        protected abstract void Conversar(StreamReader lector, StreamWriter escritor);
    }
}
