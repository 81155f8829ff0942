using System;
using System.Windows.Forms;

namespace Test_Ethernet
{
    public partial class VentanaConfiguracion : Form
    {
        /// <summary>
        /// The module's address and port, given by the caller and used for every command sent from
        /// this dialog.
        /// </summary>
        private string ip_dst;          // Dirección IP del destino.
        private string port_dst;        // Puerto del destino.

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="ip">Dirección IP.</param>
        /// <param name="port">Número de puerto.</param>
        public VentanaConfiguracion(string ip, string port)
        {
            InitializeComponent();
            ip_dst = ip;
            port_dst = port;
            // This runs after InitializeComponent because it writes into controls that only exist
            // once the designer code has built them.
            LeerConfiguracionInicial();
        }

        /// <summary>
        /// Lee y muestra los valores actuales de la configuración.
        /// </summary>
        private void LeerConfiguracionInicial()
        {
            Archivos manejo = new Archivos();
            // The settings file lives next to the executable. The same path is built again when
            // saving, so both places must change together.
            String ruta_archivo_conf = Application.StartupPath + "\\ConfiguracionESP8266.dat";
            int valor_num_linea = 0;
            String valor_num_stringlinea = "";

            // Lee y presenta la configuración actual.
            for (int i = 0; i < 21; i++)
            {
                // The first four lines of the file are read as text and the rest as integers. This
                // layout must stay in step with the write order further down, where lines 0 to 20
                // are saved.
                if (i < 4)
                    valor_num_stringlinea = manejo.LeerArchivoLinea(ruta_archivo_conf, i);
                else
                    valor_num_linea = manejo.LeerArchivoEntero(ruta_archivo_conf, i);

                switch (i)
                {
                    case 0: textBoxSSID_AP.Text = valor_num_stringlinea; break;  // Nombre del Soft AP.
                    case 1: maskedTextBoxClave_AP.Text = valor_num_stringlinea; break;  // Password Soft AP.
                    case 2: textBoxSSID_Cliente.Text = valor_num_stringlinea; break;  // Nombre del SSID (cliente).
                    case 3: maskedTextBoxPass_Cliente.Text = valor_num_stringlinea; break;  // Password del SSID (cliente).
                    case 4:
                        // A saved index is capped at the last item of the combo, here index 1 of
                        // "Cliente"/"Soft AP". Without the cap, SelectedIndex would throw on a
                        // larger stored value.
                        if (valor_num_linea > 1)
                            valor_num_linea = 1;
                        // Setting SelectedIndex raises SelectedIndexChanged, which shows the
                        // matching group box. Both groups start hidden in the designer.
                        comboBoxModoConexion.SelectedIndex = valor_num_linea;   // Modo de conexión.
                        break;
                    case 5:
                        // The channel combo holds channels 1 to 14, so its last index is 13.
                        if (valor_num_linea > 13)
                            valor_num_linea = 13;
                        comboBoxCanal.SelectedIndex = valor_num_linea;  // Canal.
                        break;
                    case 6:
                        // The security combo has five entries, so the highest valid index is 4.
                        if (valor_num_linea > 4)
                            valor_num_linea = 4;
                        comboBoxSeguridad.SelectedIndex = valor_num_linea;  // Seguridad.
                        break;
                    case 7: IP4.Text = valor_num_linea.ToString(); break;   // IP4.
                    case 8: IP3.Text = valor_num_linea.ToString(); break;   // IP3.
                    case 9: IP2.Text = valor_num_linea.ToString(); break;   // IP2.
                    case 10: IP1.Text = valor_num_linea.ToString(); break;  // IP1.
                    case 11: GW4.Text = valor_num_linea.ToString(); break;  // GW4.
                    case 12: GW3.Text = valor_num_linea.ToString(); break;  // GW3.
                    case 13: GW2.Text = valor_num_linea.ToString(); break;  // GW2.
                    case 14: GW1.Text = valor_num_linea.ToString(); break;  // GW1.
                    case 15: MSK4.Text = valor_num_linea.ToString(); break;  // MSK4.
                    case 16: MSK3.Text = valor_num_linea.ToString(); break;  // MSK3.
                    case 17: MSK2.Text = valor_num_linea.ToString(); break;  // MSK2.
                    case 18: MSK1.Text = valor_num_linea.ToString(); break;  // MSK1.
                    case 19:
                        // Any positive value means DHCP on. CheckedChanged only fires if this
                        // differs from the designer default of checked. In that case the static
                        // fields keep their designer state, which is disabled.
                        if (valor_num_linea > 0)
                            checkBoxHabilitarDHCP.Checked = true;
                        else
                            checkBoxHabilitarDHCP.Checked = false;
                        break;
                    case 20: textBoxPuertoServer.Text = valor_num_linea.ToString(); break; // Puerto del server.
                }
            }
        }

        /// <summary>
        /// Verifica si el parámetro ingresado es un número.
        /// </summary>
        /// <param name="num">Valor a verificar.</param>
        /// <returns>1 si es correcto, -1 si no lo es.</returns>
        private int VerificarIP(String num)
        {
            try
            {
                int valor_num_linea = int.Parse(num);

                // Each octet must be 0 to 255. On every failure a message is shown and -1 is
                // returned, and the callers then reset the box to "0".
                if (valor_num_linea > 255)
                {
                    MessageBox.Show("El valor ingresado no puede ser mayor a 255.", "Error de ingreso.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return -1;
                }
                else
                {
                    if (valor_num_linea < 0)
                    {
                        MessageBox.Show("El valor ingresado no puede ser menor a 0.", "Error de ingreso.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return -1;
                    }
                    else
                        return 1;
                }
            }
            catch (Exception)
            {
                // Empty or non-numeric text, or a number too large for int, ends up here.
                MessageBox.Show("El valor ingresado debe ser numérico.", "Error de ingreso.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return -1;
            }
        }

        /// <summary>
        /// Valida el puerto ingresado.
        /// </summary>
        /// <param name="dato">Indica el puerto ingresado.</param>
        /// <returns>Retorna true, false es incorrecto.</returns>
        private bool ValidarPuertoIngresado(String dato)
        {
            try
            {
                int puerto = int.Parse(dato);

                // The accepted port range is 0 to 65000.
                if(puerto > 65000)
                {
                    MessageBox.Show("El valor ingresado no puede ser mayor a 65000.", "Error de ingreso.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }

                if(puerto < 0)
                {
                    MessageBox.Show("El valor ingresado no puede ser menor a 0.", "Error de ingreso.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            catch (Exception)
            {
                // Empty or non-numeric text is rejected the same way as an out-of-range port.
                MessageBox.Show("El valor ingresado debe ser numérico.", "Error de ingreso.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Modo de conexión seleccionado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxModoConexion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Está seleccionado el modo cliente.
            if ( comboBoxModoConexion.SelectedIndex == 0 )
                groupBoxCliente.Show();
            else
                groupBoxCliente.Hide();

            // Está seleccionado el modo SoftAP.
            if (comboBoxModoConexion.SelectedIndex == 1)
                groupSoftAP.Show();
            else
                groupSoftAP.Hide();
        }

        /// <summary>
        /// Habilita o deshabilita la IP estática según corresponda.
        /// </summary>
        /// <param name="flag">True habilita el ingreso, false lo deshabilita.</param>
        private void HabilitarIpEstatica(bool flag)
        {
            IP1.Enabled = flag;
            IP2.Enabled = flag;
            IP3.Enabled = flag;
            IP4.Enabled = flag;

            GW1.Enabled = flag;
            GW2.Enabled = flag;
            GW3.Enabled = flag;
            GW4.Enabled = flag;

            MSK1.Enabled = flag;
            MSK2.Enabled = flag;
            MSK3.Enabled = flag;
            MSK4.Enabled = flag;
        }

        /// <summary>
        /// Si se cambia el DHCP.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxHabilitarDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // The logic is inverted: with DHCP checked the static IP, gateway and mask boxes are
            // disabled.
            HabilitarIpEstatica(!checkBoxHabilitarDHCP.Checked);
        }

        /// <summary>
        /// Muestra un mensaje de error.
        /// </summary>
        /// <param name="codigo_error">Código de error.</param>
        static internal void MensajeDeError(int codigo_error)
        {
            switch (codigo_error)
            {
                // Code 1 means success and shows nothing. Any code not listed here shows the
                // generic input error.
                case 1:    // Sin error.
                    break;
                case -1:    // Error de conexión.
                    MessageBox.Show("No se pudo establecer conexión.", "Error de comunicación.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    break;
                case -2:    // Error al enviar dato.
                    MessageBox.Show("Error al enviar datos.", "Error de comunicación.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    break;
                case -3:   // Error al recibir dato.
                    MessageBox.Show("Error de recepción de datos.", "Error de comunicación.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    break;
                case -4:     // Recibio datos incorrectos.
                    MessageBox.Show("Recepción de datos incorrectos.", "Error de comunicación.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    break;
                default:
                    MessageBox.Show("Error de ingreso.", "Error.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    break;
            }
        }

        /// <summary>
        /// Escapa los caracteres especiales de un parámetro de comando AT.
        /// </summary>
        /// <param name="texto">Texto a escapar.</param>
        /// <returns>Texto escapado.</returns>
        static private String EscaparParametroAT(String texto)
        {
            // A null value becomes an empty parameter instead of throwing.
            if (texto == null)
                return "";
            // Backslash is doubled first, so the backslashes added for quotes and commas are not
            // doubled again. Example: a"b,c becomes a\"b\,c. CR and LF are dropped so a value
            // cannot end the command line early.
            return texto.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace(",", "\\,").Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Envía la nueva configuración al ESP8266.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonEnviarConfiguracion_Click(object sender, EventArgs e)
        {
            String comandos = "";
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The server port is sent before the mode commands. On any negative result the method
            // returns here, and nothing else is sent or saved.
            int error = ESP8266.SetServerPort(ip_dst, port_dst, textBoxPuertoServer.Text);
            MensajeDeError(error);
            if (error < 0)
                return;

            // Configuración como cliente.
            if (comboBoxModoConexion.SelectedIndex == 0)
            {
                // The commands are joined with CRLF and sent as one batch. Their order is kept:
                // mode first, then addressing, then network. AT+RST comes last so the module
                // resets after the other settings.
                comandos = "AT+CWMODE_DEF=1\r\n";   // Modo cliente.

                if(checkBoxHabilitarDHCP.Checked)
                    comandos = comandos + "AT+CWDHCP_DEF=1,1\r\n";  // Hablitar DCHP y es cliente.
                else
                {
                    comandos = comandos + "AT+CWDHCP_DEF=1,0\r\n";  // Deshablitar DCHP y es cliente.

                    String ip = IP4.Text + "." + IP3.Text + "." + IP2.Text + "." + IP1.Text;
                    String gw = GW4.Text + "." + GW3.Text + "." + GW2.Text + "." + GW1.Text;
                    String mask = MSK4.Text + "." + MSK3.Text + "." + MSK2.Text + "." + MSK1.Text;

                    comandos = comandos + "AT+CIPSTA_DEF=\"" + ip + "\",\"" + gw + "\",\"" + mask + "\"\r\n";
                }

                // SSID and password are escaped because they are user text inside quoted AT
                // parameters. The octet fields are not escaped.
                comandos = comandos + "AT+CWJAP_DEF=\"" + EscaparParametroAT(textBoxSSID_Cliente.Text) + "\",\"" + EscaparParametroAT(maskedTextBoxPass_Cliente.Text) + "\"\r\n";

                // Resetear el módulo WiFi.
                comandos = comandos + "AT+RST\r\n";

                // Envía los comandos al ESP8266.
                error = ESP8266.EnviarComando(ip_dst, port_dst, comandos);
                MensajeDeError(error);
                // This blocks the UI thread for one second after the batch that ends in a reset.
                System.Threading.Thread.Sleep(1000);
            }
            // Configuración como Soft AP.
            else
            {
                comandos = "AT+CWMODE_DEF=2\r\n";   // Modo SoftAP
                comandos = comandos + "AT+CWDHCP_DEF=0,1\r\n";      // Deshablitar DCHP y es SoftAP.
                // Channel item 0 is channel 1, so the index is shifted by one. For example, index
                // 5 sends channel 6. The security index is sent as is, from 0 to 4.
                comandos = comandos + "AT+CWSAP_DEF=\"" + EscaparParametroAT(textBoxSSID_AP.Text) + "\",\"" + EscaparParametroAT(maskedTextBoxClave_AP.Text) + "\"," + (comboBoxCanal.SelectedIndex + 1).ToString("0") + "," + comboBoxSeguridad.SelectedIndex.ToString("0") + "\r\n";

                // Resetear el módulo WiFi.
                comandos = comandos + "AT+RST\r\n";

                // Envía los comandos al ESP8266.
                error = ESP8266.EnviarComando(ip_dst, port_dst, comandos);
                MensajeDeError(error);
                System.Threading.Thread.Sleep(1000);
            }

            // Settings are saved only when the last send reports success, which is code 1. A
            // failed send leaves the file unchanged.
            if(error > 0)
            {
                // Escribir en el archivo.
                Archivos Arch = new Archivos();
                String ruta_archivo_escritura = Application.StartupPath + "\\ConfiguracionESP8266.dat";
                // Both the client and the Soft AP fields are saved whatever the mode, so switching
                // modes later still shows the last values.
                String registro_nuevo = textBoxSSID_AP.Text + System.Environment.NewLine;              // Nombre del Soft AP.
                registro_nuevo = registro_nuevo + maskedTextBoxClave_AP.Text + System.Environment.NewLine;  // Password Soft AP.
                registro_nuevo = registro_nuevo + textBoxSSID_Cliente.Text + System.Environment.NewLine;      // Nombre del SSID (cliente).
                registro_nuevo = registro_nuevo + maskedTextBoxPass_Cliente.Text + System.Environment.NewLine;  // Password del SSID (cliente).
                // Combo selections are stored as indices, which is what the loader reads back and
                // caps.
                registro_nuevo = registro_nuevo + comboBoxModoConexion.SelectedIndex + System.Environment.NewLine; // Modo de conexión.
                registro_nuevo = registro_nuevo + comboBoxCanal.SelectedIndex + System.Environment.NewLine;        // Canal.
                registro_nuevo = registro_nuevo + comboBoxSeguridad.SelectedIndex + System.Environment.NewLine;    // Seguridad.
                registro_nuevo = registro_nuevo + IP4.Text + System.Environment.NewLine;    // IP4.
                registro_nuevo = registro_nuevo + IP3.Text + System.Environment.NewLine;    // IP3.
                registro_nuevo = registro_nuevo + IP2.Text + System.Environment.NewLine;    // IP2.
                registro_nuevo = registro_nuevo + IP1.Text + System.Environment.NewLine;    // IP1.
                registro_nuevo = registro_nuevo + GW4.Text + System.Environment.NewLine;    // GW4.
                registro_nuevo = registro_nuevo + GW3.Text + System.Environment.NewLine;    // GW3.
                registro_nuevo = registro_nuevo + GW2.Text + System.Environment.NewLine;    // GW2.
                registro_nuevo = registro_nuevo + GW1.Text + System.Environment.NewLine;    // GW1.
                registro_nuevo = registro_nuevo + MSK4.Text + System.Environment.NewLine;   // MSK4.
                registro_nuevo = registro_nuevo + MSK3.Text + System.Environment.NewLine;   // MSK3.
                registro_nuevo = registro_nuevo + MSK2.Text + System.Environment.NewLine;   // MSK2.
                registro_nuevo = registro_nuevo + MSK1.Text + System.Environment.NewLine;   // MSK1.

                // DHCP is stored as 1 or 0. The loader treats any positive value as enabled.
                if (checkBoxHabilitarDHCP.Checked)
                    registro_nuevo = registro_nuevo + "1" + System.Environment.NewLine;    // DHCP habilitado.
                else
                    registro_nuevo = registro_nuevo + "0" + System.Environment.NewLine;    // DHCP deshabilitado.

                registro_nuevo = registro_nuevo + textBoxPuertoServer.Text + System.Environment.NewLine;    // Puerto del server.
                Arch.StringArchivo(ruta_archivo_escritura, registro_nuevo);

                MessageBox.Show("La configuración fue enviada.", "Configuración enviada.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            }

            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Si cambia el valor IP4.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IP4_Leave(object sender, EventArgs e)
        {
            // An invalid octet is replaced with "0" when focus leaves the box, so the send always
            // builds numeric octets.
            if (VerificarIP(IP4.Text) < 0)
                IP4.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor IP3.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IP3_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(IP3.Text) < 0)
                IP3.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor IP2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IP2_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(IP2.Text) < 0)
                IP2.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor IP1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IP1_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(IP1.Text) < 0)
                IP1.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor GW4.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GW4_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(GW4.Text) < 0)
                GW4.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor GW3.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GW3_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(GW3.Text) < 0)
                GW3.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor GW2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GW2_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(GW2.Text) < 0)
                GW2.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor GW1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GW1_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(GW1.Text) < 0)
                GW1.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor MSK4.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MSK4_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(MSK4.Text) < 0)
                MSK4.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor MSK3.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MSK3_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(MSK3.Text) < 0)
                MSK3.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor MSK2.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MSK2_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(MSK2.Text) < 0)
                MSK2.Text = "0";
        }

        /// <summary>
        /// Si cambia el valor MSK1.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MSK1_Leave(object sender, EventArgs e)
        {
            if (VerificarIP(MSK1.Text) < 0)
                MSK1.Text = "0";
        }

        /// <summary>
        /// Se dispara al abandonar el textBox de puerto del server.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxPuertoServer_Leave(object sender, EventArgs e)
        {
            // An invalid port is replaced with "0" when focus leaves the box.
            if (!ValidarPuertoIngresado(textBoxPuertoServer.Text))
                textBoxPuertoServer.Text = "0";
        }
    }
}
