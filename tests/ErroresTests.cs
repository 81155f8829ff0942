/*
 * Checks the error codes that ESP8266 calls return and how Archivos reads lines and integers,
 * using a PlacaFalsa on loopback as the board. A bad DAC value, IP or port gives -5, -6 or -7. A
 * port with no listener gives -1, and a reply without "Ok" gives -3.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace Test_Ethernet.Tests
{
    public class ErroresTests
    {
        [Fact]
        public void LosArgumentosMalosSeRechazanAntesDeConectar()
        {
            using (PlacaFalsa placa = new PlacaFalsa())
            {
                Assert.Equal(-5, ESP8266.SetValorDAC("127.0.0.1", placa.Puerto, "4096"));
                Assert.Equal(-6, ESP8266.SetValorDAC("300.1.1.1", placa.Puerto, "42"));
                Assert.Equal(-7, ESP8266.SetValorDAC("127.0.0.1", "70000", "42"));
                // No message reached the board, so all three checks fail before any connection is
                // opened.
                Assert.Empty(placa.Mensajes);
            }
        }

        [Fact]
        public void SinPlacaEscuchandoDaMenosUno()
        {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            // Binding to port 0 picks a free port; stopping the listener right away leaves nothing
            // accepting there, so the connection is refused.
            libre.Start();
            string puerto = ((IPEndPoint)libre.LocalEndpoint).Port.ToString();
            libre.Stop();
            Assert.Equal(-1, ESP8266.GetEstadosRelays("127.0.0.1", puerto, new byte[4]));
        }

        [Fact]
        public void UnaRespuestaSinOkDaMenosTres()
        {
            // The board replies "Error" instead of its default "Ok".
            using (PlacaFalsa placa = new PlacaFalsa("Error"))
                Assert.Equal(-3, ESP8266.GetEstadosRelays("127.0.0.1", placa.Puerto, new byte[4]));
        }

        [Fact]
        public void ArchivosLeeLineasYEnterosComoLosUsaLaConfiguracion()
        {
            string archivo = Path.GetTempFileName();
            try
            {
                Archivos manejo = new Archivos();
                manejo.StringArchivo(archivo, "abc" + Environment.NewLine + "12");
                Assert.Equal("abc", manejo.LeerArchivoLinea(archivo, 0));
                Assert.Null(manejo.LeerArchivoLinea(archivo, 2));

                Assert.Equal(12, manejo.LeerArchivoEntero(archivo, 1));
                Assert.False(manejo.error_conversion);
                Assert.Equal(-1, manejo.LeerArchivoEntero(archivo, 0));
                Assert.True(manejo.error_conversion);
                // Una línea que falta se lee como 0, sin error.
                Assert.Equal(0, manejo.LeerArchivoEntero(archivo, 2));
                Assert.False(manejo.error_conversion);
            }
            finally
            {
                // Runs even if an assertion throws, so the temp file is always removed.
                File.Delete(archivo);
            }
        }
    }
}
