using System;
using System.Windows.Forms;

namespace Test_Ethernet
{
    public partial class VentanaPrincipal : Form
    {
        private CheckBox[] reles;       // Relés 0 a 3.
        private CheckBox[] puertos;     // Entradas digitales 0 a 3.
        private TextBox[] canales_adc;  // Canales 0 a 2 del ADC.

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public VentanaPrincipal()
        {
            InitializeComponent();
            reles = new CheckBox[] { checkBoxRele0, checkBoxRele1, checkBoxRele2, checkBoxRele3 };
            puertos = new CheckBox[] { checkBoxPuerto0, checkBoxPuerto1, checkBoxPuerto2, checkBoxPuerto3 };
            canales_adc = new TextBox[] { textBoxADC0, textBoxADC1, textBoxADC2 };
        }

        /// <summary>
        /// Lee cuatro estados del ESP8266 y marca cada casilla cuyo estado vale 1.
        /// </summary>
        /// <param name="leer">Función de ESP8266 que lee los estados.</param>
        /// <param name="casillas">Casillas que muestran los estados.</param>
        private void LeerEstados(Func<string, string, byte[], int> leer, CheckBox[] casillas)
        {
            byte[] estados = new byte[4];
            int error = leer(textBoxIP.Text, textBoxPuerto.Text, estados);
            VentanaConfiguracion.MensajeDeError(error);
            // Marcar las casillas no dispara Click, así que no se envía nada al ESP8266.
            if (error == 1)
                for (int n = 0; n < casillas.Length; n++)
                    casillas[n].Checked = estados[n] == 1;
        }

        /// <summary>
        /// El usuario cambió un relé: envía su nuevo estado.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxRele_Click(object sender, EventArgs e)
        {
            CheckBox rele = (CheckBox)sender;
            VentanaConfiguracion.MensajeDeError(ESP8266.SetEstadoRelay(textBoxIP.Text, textBoxPuerto.Text, Array.IndexOf(reles, rele), rele.Checked ? 1 : 0));
        }

        private void buttonLeerReles_Click(object sender, EventArgs e)
        {
            LeerEstados(ESP8266.GetEstadosRelays, reles);
        }

        private void buttonLeerPuertos_Click(object sender, EventArgs e)
        {
            LeerEstados(ESP8266.GetEstadosPuertosDigitales, puertos);
        }

        /// <summary>
        /// Lee el ADC: cada canal llega como cuatro dígitos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLeerADC_Click(object sender, EventArgs e)
        {
            byte[] digitos = new byte[12];
            int error = ESP8266.GetValoresADC(textBoxIP.Text, textBoxPuerto.Text, digitos);
            VentanaConfiguracion.MensajeDeError(error);
            if (error == 1)
                for (int k = 0; k < canales_adc.Length; k++)
                    canales_adc[k].Text = (digitos[4 * k] * 1000 + digitos[4 * k + 1] * 100 + digitos[4 * k + 2] * 10 + digitos[4 * k + 3]).ToString();
        }

        private void buttonEnviarDAC_Click(object sender, EventArgs e)
        {
            VentanaConfiguracion.MensajeDeError(ESP8266.SetValorDAC(textBoxIP.Text, textBoxPuerto.Text, textBoxDAC.Text));
        }

        /// <summary>
        /// Pone el RTC del ESP8266 con la hora de la PC, en segundos desde 1970 (UTC).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSincronizarRTC_Click(object sender, EventArgs e)
        {
            int segundos = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            VentanaConfiguracion.MensajeDeError(ESP8266.SetRTC(textBoxIP.Text, textBoxPuerto.Text, segundos));
        }

        /// <summary>
        /// El ESP8266 muestra la hora de su RTC por el puerto serie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonMostrarRTC_Click(object sender, EventArgs e)
        {
            VentanaConfiguracion.MensajeDeError(ESP8266.ShowRTC_RS232(textBoxIP.Text, textBoxPuerto.Text));
        }

        private void buttonConfiguracion_Click(object sender, EventArgs e)
        {
            new VentanaConfiguracion(textBoxIP.Text, textBoxPuerto.Text).ShowDialog(this);
        }
    }
}
