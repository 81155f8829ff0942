/*
 * Drives the main window against a fake board with a fixed reply. Each test types the loopback
 * address and the board's port, clicks a control, then checks the messages the board received, the
 * controls the reply filled in and the titles of any modal windows. The configuration test writes
 * a saved file first and reads the dialog's fields through the `revisar` callback while that modal
 * is open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Test_Ethernet.Tests
{
    public class VentanaPrincipalTests
    {
        /// <summary>
        /// Abre la ventana como la crea Program, escribe la dirección de una placa que contesta
        /// respuesta y corre la prueba; revisar recibe cada ventana modal antes de cerrarla.
        /// </summary>
        private static void ConLaVentana(string respuesta, Action<VentanaPrincipal, PlacaFalsa, Modales> prueba, Action<Form> revisar = null)
        {
            // The board exists before the window is given its port. The using blocks dispose the
            // window, then the collector, then the board.
            using (PlacaFalsa placa = new PlacaFalsa(respuesta))
            using (Modales modales = new Modales(revisar))
            using (VentanaPrincipal ventana = new VentanaPrincipal())
            {
                ventana.Show();
                // The address is typed after Show because the window opens with both fields empty,
                // as the first test checks.
                Ayudas.Buscar<TextBox>(ventana, "textBoxIP").Text = "127.0.0.1";
                Ayudas.Buscar<TextBox>(ventana, "textBoxPuerto").Text = placa.Puerto;
                prueba(ventana, placa, modales);
            }
        }

        /// <summary>
        /// Reads the checkboxes nombre0 to nombre3 in index order, so the array lines up with the
        /// digits of the board's reply.
        /// </summary>
        private static bool[] Marcadas(Form ventana, string nombre)
        {
            return Enumerable.Range(0, 4).Select(n => Ayudas.Buscar<CheckBox>(ventana, nombre + n).Checked).ToArray();
        }

        private static void Clic(Form ventana, string boton)
        {
            Ayudas.Buscar<Button>(ventana, boton).PerformClick();
        }

        [Fact]
        public void LaVentanaPrincipalAbreSinDireccion()
        {
            using (VentanaPrincipal ventana = new VentanaPrincipal())
            {
                ventana.Show();
                Assert.Contains(ventana, Application.OpenForms.Cast<Form>());
                Assert.Equal("", Ayudas.Buscar<TextBox>(ventana, "textBoxIP").Text);
                Assert.Equal("", Ayudas.Buscar<TextBox>(ventana, "textBoxPuerto").Text);
            }
        }

        [Fact]
        public void LeerRelesMarcaLasCasillasSinEnviarNadaMas()
        {
            // After "Ok", each digit sets one relay box: "1010" gives true, false, true, false.
            ConLaVentana("Ok1010", (ventana, placa, modales) =>
            {
                Clic(ventana, "buttonLeerReles");
                Assert.Equal(new[] { true, false, true, false }, Marcadas(ventana, "checkBoxRele"));
                Assert.Equal(new[] { "GET_RELES" }, placa.Mensajes);
                Assert.Empty(modales.Titulos);
            });
        }

        [Fact]
        public void UnClicEnUnReleEnviaSuNuevoEstado()
        {
            ConLaVentana("Ok", (ventana, placa, modales) =>
            {
                CheckBox rele = Ayudas.Buscar<CheckBox>(ventana, "checkBoxRele2");
                // OnClick is protected, so it is called through reflection. It toggles a CheckBox
                // the way a user click does, while setting Checked directly would not raise Click.
                // Two calls turn relay 2 on and then off.
                MethodInfo clic_del_usuario = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                clic_del_usuario.Invoke(rele, new object[] { EventArgs.Empty });
                clic_del_usuario.Invoke(rele, new object[] { EventArgs.Empty });
                Assert.Equal(new[] { "SET_RELE2=1", "SET_RELE2=0" }, placa.Mensajes);
                Assert.Empty(modales.Titulos);
            });
        }

        [Fact]
        public void LeerPuertosMarcaLasEntradas()
        {
            // The digits "0110" map to entries 0 to 3 as false, true, true, false.
            ConLaVentana("Ok0110", (ventana, placa, modales) =>
            {
                Clic(ventana, "buttonLeerPuertos");
                Assert.Equal(new[] { false, true, true, false }, Marcadas(ventana, "checkBoxPuerto"));
                Assert.Equal(new[] { "GET_PORTS" }, placa.Mensajes);
            });
        }

        [Fact]
        public void LeerADCMuestraLosTresCanales()
        {
            // After "Ok", the reply holds three four-digit fields: 1023, 4095 and 0007. The last
            // is expected as "7", without its leading zeros.
            ConLaVentana("Ok102340950007", (ventana, placa, modales) =>
            {
                Clic(ventana, "buttonLeerADC");
                Assert.Equal(new[] { "1023", "4095", "7" }, Enumerable.Range(0, 3).Select(k => Ayudas.Buscar<TextBox>(ventana, "textBoxADC" + k).Text));
                Assert.Equal(new[] { "GET_ADC" }, placa.Mensajes);
            });
        }

        [Fact]
        public void EnviarDACMandaCuatroDigitos()
        {
            ConLaVentana("Ok", (ventana, placa, modales) =>
            {
                // "42" is expected padded to four digits as "0042".
                Ayudas.Buscar<TextBox>(ventana, "textBoxDAC").Text = "42";
                Clic(ventana, "buttonEnviarDAC");
                Assert.Equal(new[] { "SET_DAC=0042" }, placa.Mensajes);
                Assert.Empty(modales.Titulos);
            });
        }

        [Fact]
        public void SincronizarRTCMandaLaHoraDeLaPC()
        {
            ConLaVentana("Ok", (ventana, placa, modales) =>
            {
                Clic(ventana, "buttonSincronizarRTC");
                string mensaje = placa.Mensajes.Single();
                Assert.StartsWith("SET_RTC=", mensaje);
                long segundos = mensaje.Skip(8).Aggregate(0L, (total, b) => total * 256 + b);
                DateTime enviada = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(segundos);
                // Five seconds of slack covers the time between sending and this check; a negative
                // difference would mean a time in the future.
                Assert.InRange((DateTime.UtcNow - enviada).TotalSeconds, 0, 5);
                Assert.Empty(modales.Titulos);
            });
        }

        [Fact]
        public void MostrarRTCLePideLaHoraALaPlaca()
        {
            ConLaVentana("Ok", (ventana, placa, modales) =>
            {
                Clic(ventana, "buttonMostrarRTC");
                Assert.Equal(new[] { "GET_RTC" }, placa.Mensajes);
                Assert.Empty(modales.Titulos);
            });
        }

        [Fact]
        public void ConfiguracionAbreConLoGuardadoYElGrupoDelModo()
        {
            // Soft AP "MiAP", canal índice 5, seguridad 3, IP estática y puerto 8080, como los guarda el diálogo.
            new Archivos().StringArchivo(Ayudas.ArchivoConfiguracion, string.Join(Environment.NewLine,
                "MiAP", "secreto1", "MiRed", "clave", "1", "5", "3", "192", "168", "1", "50", "192", "168", "1", "1", "255", "255", "255", "0", "0", "8080"));
            // The flags start at the opposite of their expected values, so a callback that never
            // runs makes the final assertions fail.
            string ssid_ap = null, canal = null, puerto = null, ip = null;
            bool soft_ap_visible = false, cliente_visible = true, dhcp = true;
            try
            {
                ConLaVentana("Ok", (ventana, placa, modales) =>
                {
                    Clic(ventana, "buttonConfiguracion");
                    // Exactly one modal must open, and its title must be "Configuración".
                    Assert.Equal(new[] { "Configuración" }, modales.Titulos);
                }, dialogo =>
                {
                    ssid_ap = Ayudas.Buscar<TextBox>(dialogo, "textBoxSSID_AP").Text;
                    // The saved channel index 5 is expected to show as "6".
                    canal = Ayudas.Buscar<ComboBox>(dialogo, "comboBoxCanal").Text;
                    puerto = Ayudas.Buscar<TextBox>(dialogo, "textBoxPuertoServer").Text;
                    ip = Ayudas.Buscar<TextBox>(dialogo, "IP1").Text;
                    dhcp = Ayudas.Buscar<CheckBox>(dialogo, "checkBoxHabilitarDHCP").Checked;
                    // Saved mode "1" must show the soft AP group and hide the client group.
                    soft_ap_visible = Ayudas.Buscar<GroupBox>(dialogo, "groupSoftAP").Visible;
                    cliente_visible = Ayudas.Buscar<GroupBox>(dialogo, "groupBoxCliente").Visible;
                });
            }
            finally
            {
                File.Delete(Ayudas.ArchivoConfiguracion);
            }
            // The assertions come after the finally, so the saved file is deleted whether or not
            // they pass.
            Assert.Equal("MiAP", ssid_ap);
            Assert.Equal("6", canal);
            Assert.Equal("8080", puerto);
            Assert.Equal("50", ip);
            Assert.False(dhcp);
            Assert.True(soft_ap_visible);
            Assert.False(cliente_visible);
        }
    }
}
