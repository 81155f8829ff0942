using System;
using System.Net.Sockets;

namespace Test_Ethernet
{
    /// <summary>
    /// Abre una conexión TCP que se abandona si no se establece dentro del tiempo dado.
    /// </summary>
    class TcpClientWithTimeout
    {
        private string hostname;
        private int port;
        private int timeout_milliseconds;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="hostname">Dirección IP o nombre del destino.</param>
        /// <param name="port">Número de puerto.</param>
        /// <param name="timeout_milliseconds">Tiempo máximo de espera de la conexión.</param>
        public TcpClientWithTimeout(string hostname, int port, int timeout_milliseconds)
        {
            this.hostname = hostname;
            this.port = port;
            this.timeout_milliseconds = timeout_milliseconds;
        }

        /// <summary>
        /// Conecta con el destino.
        /// </summary>
        /// <returns>El cliente conectado. Lanza una excepción si la conexión falla o vence el tiempo.</returns>
        public TcpClient Connect()
        {
            TcpClient client = new TcpClient();
            IAsyncResult resultado = client.BeginConnect(hostname, port, null, null);
            if (!resultado.AsyncWaitHandle.WaitOne(timeout_milliseconds))
            {
                client.Close();
                throw new TimeoutException("No se pudo conectar con " + hostname + ":" + port + " en " + timeout_milliseconds + " ms.");
            }
            try
            {
                client.EndConnect(resultado);
            }
            catch (Exception)
            {
                client.Close();
                throw;
            }
            return client;
        }
    }
}
