/*
 * Checks the configuration dialog against a fake board that gives one fixed reply to each message.
 * `ConElDialogo` deletes any saved configuration, opens the dialog on the board's local port and
 * hands the dialog, the board and the modal-window collector to each test. On success, clicking
 * send should produce a port message, then one AT command block, one confirmation modal and a
 * saved file. The last test checks that a rejected port stops the whole sequence.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Test_Ethernet.Tests
{
    public class VentanaConfiguracionTests
    {
        /// <summary>
        /// Abre el diálogo como lo crea la ventana principal, sin configuración guardada y con la
        /// dirección de una placa que contesta respuesta, y corre la prueba.
        /// </summary>
        private static void ConElDialogo(string respuesta, Action<VentanaConfiguracion, PlacaFalsa, Modales> prueba)
        {
            // The file is deleted so that no earlier run's values load into the dialog; deleting a
            // file that does not exist does not throw.
            File.Delete(Ayudas.ArchivoConfiguracion);
            using (PlacaFalsa placa = new PlacaFalsa(respuesta))
            using (Modales modales = new Modales())
            using (VentanaConfiguracion dialogo = new VentanaConfiguracion("127.0.0.1", placa.Puerto))
            {
                // The dialog is shown non-modally, so the test can set and read its controls and
                // return without closing it.
                dialogo.Show();
                prueba(dialogo, placa, modales);
            }
        }

        /// <summary>
        /// Takes arguments in pairs: a control name, then the text to give it. For example, ("IP1",
        /// "50", "IP2", "1") sets IP1 to "50" and IP2 to "1". An odd count throws on the missing
        /// text.
        /// </summary>
        private static void Escribir(Form dialogo, params string[] nombres_y_textos)
        {
            for (int i = 0; i < nombres_y_textos.Length; i += 2)
                Ayudas.Buscar<Control>(dialogo, nombres_y_textos[i]).Text = nombres_y_textos[i + 1];
        }

        /// <summary>
        /// The three cases are client mode with DHCP, client mode with a static address (adding the
        /// CIPSTA line), and mode 1 with its CWSAP line. The comma in the client SSID "Mi,Red" is
        /// expected as "Mi\,Red" in the command.
        /// </summary>
        [Theory]
        [InlineData(0, true, "AT+CWMODE_DEF=1\r\nAT+CWDHCP_DEF=1,1\r\nAT+CWJAP_DEF=\"Mi\\,Red\",\"clave\"\r\nAT+RST\r\n")]
        [InlineData(0, false, "AT+CWMODE_DEF=1\r\nAT+CWDHCP_DEF=1,0\r\nAT+CIPSTA_DEF=\"192.168.1.50\",\"192.168.1.1\",\"255.255.255.0\"\r\nAT+CWJAP_DEF=\"Mi\\,Red\",\"clave\"\r\nAT+RST\r\n")]
        [InlineData(1, true, "AT+CWMODE_DEF=2\r\nAT+CWDHCP_DEF=0,1\r\nAT+CWSAP_DEF=\"MiAP\",\"secreto1\",6,3\r\nAT+RST\r\n")]
        public void EnviarConfiguracionMandaPuertoYComandosATYLaGuarda(int modo, bool dhcp, string comandos)
        {
            // The finally removes the saved file even when an assertion fails, so later tests do
            // not load it.
            try
            {
                ConElDialogo("Ok", (dialogo, placa, modales) =>
                {
                    Ayudas.Buscar<ComboBox>(dialogo, "comboBoxModoConexion").SelectedIndex = modo;
                    // Channel index 5 appears as channel 6 in the mode 1 CWSAP command.
                    Ayudas.Buscar<ComboBox>(dialogo, "comboBoxCanal").SelectedIndex = 5;
                    Ayudas.Buscar<ComboBox>(dialogo, "comboBoxSeguridad").SelectedIndex = 3;
                    Ayudas.Buscar<CheckBox>(dialogo, "checkBoxHabilitarDHCP").Checked = dhcp;
                    Escribir(dialogo, "textBoxPuertoServer", "8080", "textBoxSSID_AP", "MiAP", "maskedTextBoxClave_AP", "secreto1",
                        "textBoxSSID_Cliente", "Mi,Red", "maskedTextBoxPass_Cliente", "clave",
                        "IP4", "192", "IP3", "168", "IP2", "1", "IP1", "50", "GW4", "192", "GW3", "168", "GW2", "1", "GW1", "1",
                        "MSK4", "255", "MSK3", "255", "MSK2", "255", "MSK1", "0");
                    // The click is handled before PerformClick returns, so the board's messages
                    // and the modal are already recorded.
                    Ayudas.Buscar<Button>(dialogo, "buttonEnviarConfiguracion").PerformClick();

                    // El puerto 8080 va como cuatro bytes, el más significativo primero.
                    Assert.Equal(new[] { "SET_SERVER_PORT=\0\0\u001F\u0090", "AT_START>" + comandos }, placa.Mensajes);
                    Assert.Equal(new[] { "Configuración enviada." }, modales.Titulos);
                });
                // The file is read after the dialog is disposed. Its first seven lines are the AP
                // SSID, AP key, client SSID, client password, mode, channel index and security
                // index. Next come twelve octets, so 7 + 12 = 19 lines come before the DHCP flag
                // and the port.
                string[] guardado = File.ReadAllLines(Ayudas.ArchivoConfiguracion);
                Assert.Equal(new[] { "MiAP", "secreto1", "Mi,Red", "clave", modo.ToString(), "5", "3" }, guardado.Take(7));
                Assert.Equal(new[] { dhcp ? "1" : "0", "8080" }, guardado.Skip(19).Take(2));
            }
            finally
            {
                File.Delete(Ayudas.ArchivoConfiguracion);
            }
        }

        /// <summary>
        /// A board that answers "Error" to the port message must stop the sequence before any AT
        /// commands are sent or anything is saved.
        /// </summary>
        [Fact]
        public void SiLaPlacaRechazaElPuertoNoSeEnviaNiGuardaNada()
        {
            ConElDialogo("Error", (dialogo, placa, modales) =>
            {
                Escribir(dialogo, "textBoxPuertoServer", "8080");
                Ayudas.Buscar<Button>(dialogo, "buttonEnviarConfiguracion").PerformClick();

                // Assert.All also passes when no messages were sent; what it rules out is any
                // AT_START message.
                Assert.All(placa.Mensajes, mensaje => Assert.StartsWith("SET_SERVER_PORT=", mensaje));
                Assert.Equal(new[] { "Error de comunicación." }, modales.Titulos);
                Assert.False(File.Exists(Ayudas.ArchivoConfiguracion));
            });
        }
    }
}
