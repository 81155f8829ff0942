using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Las ventanas, la placa falsa y el archivo de configuración se comparten: una prueba a la vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Test_Ethernet.Tests
{
    /// <summary>
    /// Una placa en 127.0.0.1 que anota cada mensaje recibido (un mensaje por conexión) y contesta
    /// la respuesta dada.
    /// </summary>
    sealed class PlacaFalsa : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<string> mensajes = new List<string>();
        private readonly string respuesta;

        public PlacaFalsa(string respuesta = "Ok")
        {
            this.respuesta = respuesta;
            listener.Start();
            new Thread(Atender) { IsBackground = true }.Start();
        }

        public string Puerto { get { return ((IPEndPoint)listener.LocalEndpoint).Port.ToString(); } }

        /// <summary>Los mensajes recibidos, un carácter por byte.</summary>
        public string[] Mensajes { get { lock (mensajes) return mensajes.ToArray(); } }

        private void Atender()
        {
            try
            {
                while (true)
                    using (TcpClient cliente = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = cliente.GetStream();
                        byte[] datos = new byte[4096];
                        int leidos = stream.Read(datos, 0, datos.Length);
                        lock (mensajes) mensajes.Add(Encoding.GetEncoding(28591).GetString(datos, 0, leidos));
                        try { stream.Write(Encoding.ASCII.GetBytes(respuesta), 0, respuesta.Length); }
                        catch (IOException) { }     // Tras AT_START> el programa ya cerró.
                    }
            }
            catch (Exception) { }   // Dispose detiene el listener.
        }

        public void Dispose() { listener.Stop(); }
    }

    /// <summary>
    /// Cierra desde un Timer del hilo de las ventanas cada ventana modal que se abra (MessageBox o
    /// diálogo) y anota su título; antes se la pasa a revisar.
    /// </summary>
    sealed class Modales : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Titulos = new List<string>();

        public Modales(Action<Form> revisar = null)
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form ventana in new ArrayList(Application.OpenForms))
                    if (ventana.Modal && ventana.Visible)
                    {
                        Titulos.Add(ventana.Text);
                        if (revisar != null)
                            revisar(ventana);
                        ventana.Close();
                    }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    static class Ayudas
    {
        /// <summary>El archivo de configuración, donde lo buscan VentanaConfiguracion y su guardado.</summary>
        public static readonly string ArchivoConfiguracion = Application.StartupPath + "\\ConfiguracionESP8266.dat";

        public static T Buscar<T>(Control ventana, string nombre) where T : Control
        {
            return (T)ventana.Controls.Find(nombre, true).Single();
        }
    }
}
