/*
 * Sends short command messages to a network device over TCP and checks its replies. Each public
 * method first validates its arguments with ValidarIP, ValidarPuerto or ValidarValorDAC, returning
 * its own code from -5 to -7 on the first failure, then builds a byte message and passes it to
 * EnviarDatosEthernetAck. That method connects, writes the message and, unless the reply buffer is
 * null, reads one reply that must start with "Ok", retrying the whole exchange on failure. A
 * result of 1 means success; -1 to -4 tell which stage of the last attempt failed.
 */
using System;
using System.Net.Sockets;

namespace Test_Ethernet
{
    class ESP8266
    {
        /*
         *********************************************************************
         *                 FUNCIONES PARA VALIDAR LOS DATOS                  *
         *********************************************************************
         */
        static private int ValidarIP(string ip)
        {
            string ip_number;
            int place_point;

            for (int i = 0; i < 4; i++)
            {
                if (i < 3)
                {
                    place_point = ip.IndexOf(".");
                    if (place_point < 0)
                        return -1;
                    ip_number = ip.Substring(0, place_point);
                    ip = ip.Substring(place_point + 1);
                }
                else
                    ip_number = ip;
                try
                {
                    int numero = Int32.Parse(ip_number);
                    if (numero > 255)
                    {
                        return -2;
                    }
                    if (numero < 0)
                    {
                        return -3;
                    }
                }
                catch (Exception)
                {
                    return -4;
                }
            }
            return 1;
        }

        /// <summary>
        /// Accepts integers from 0 to 65000; -1 above that, -2 below zero, -3 when the text is not
        /// an integer.
        /// </summary>
        static private int ValidarPuerto(string puerto)
        {
            try
            {
                int numero = Int32.Parse(puerto);
                if (numero > 65000)
                    return -1;
                if (numero < 0)
                    return -2;
            }
            catch (Exception)
            {
                return -3;
            }
            return 1;
        }

        /// <summary>
        /// Accepts 0 to 4095, which always fits the four digits SetValorDAC sends; -1 above, -2
        /// below, -3 not an integer.
        /// </summary>
        static private int ValidarValorDAC(string valor_dac)
        {
            try
            {
                int numero = Int32.Parse(valor_dac);
                if (numero > 4095)
                    return -1;
                if (numero < 0)
                    return -2;
            }
            catch (Exception)
            {
                return -3;
            }
            return 1;
        }

        /*
         *********************************************************************
         *                 FUNCIONES DE ENVIO DE DATOS                       *
         *********************************************************************
        */
        static private int EnviarDatosEthernetAck(string ip, string port, byte[] mensaje, byte[] dato_obtenido)
        {
            // Each pass connects, writes mensaje and, when dato_obtenido is not null, reads one
            // reply. A failure below the limit closes the client, sleeps 100 ms and starts over;
            // cont_intentos starts at 0 and the check is >= 10, so up to 11 attempts are made. The
            // last failure gives -1 for connect, -2 for write, -3 for a reply without "Ok" or a
            // failed copy, -4 for a read error.
            int output, cont_intentos = 0, intentos = 10;
            // Set by any failing stage so later stages of the same pass are skipped; cleared at
            // the end of each pass.
            bool entro_catch = false;
            TcpClient client = null;
            NetworkStream stream;

            while (true)
            {
                try
                {
                    client = new TcpClientWithTimeout(ip, Int32.Parse(port), 2000).Connect();
                }
                catch (Exception e)
                {
                    entro_catch = true;
                    if (cont_intentos >= intentos)
                    {
                        Console.WriteLine("Error: " + e.Message);
                        output = -1;
                        break;
                    }
                }
                if (!entro_catch)
                {
                    try
                    {
                        stream = client.GetStream();
                        stream.Write(mensaje, 0, mensaje.Length);
                        stream.Flush();
                    }
                    catch (Exception)
                    {
                        entro_catch = true;
                        client.Close();
                        if (cont_intentos >= intentos)
                        {
                            output = -2;
                            break;
                        }
                    }

                    if (!entro_catch)
                    {
                        try
                        {
                            // A null buffer means no reply is expected, so success is reported
                            // once the write completes.
                            if (dato_obtenido == null)
                            {
                                client.Close();
                                output = 1;
                                break;
                            }
                            stream = client.GetStream();
                            stream.ReadTimeout = 5000;
                            // A single Read is made, and only the first bytes it returns are
                            // examined.
                            byte[] data = new byte[66000];
                            stream.Read(data, 0, data.Length);
                            // Subtracting '0' turns each ASCII digit after "Ok" into its value, so
                            // "Ok1010" fills a four-byte buffer with 1, 0, 1, 0. Buffers of 12 or
                            // more take 12 digits, 4 to 11 take 4, and shorter ones such as a
                            // one-byte ack only have the prefix checked.
                            if (data[0] == 'O' && data[1] == 'k')
                            {
                                try
                                {
                                    if (dato_obtenido.Length >= 12)
                                    {
                                        for (int c = 0; c < 12; c++)
                                            dato_obtenido[c] = (byte)(data[c + 2] - '0');
                                    }
                                    else if (dato_obtenido.Length >= 4)
                                    {
                                        for (int c = 0; c < 4; c++)
                                            dato_obtenido[c] = (byte)(data[c + 2] - '0');
                                    }
                                    client.Close();
                                    output = 1;
                                    break;
                                }
                                catch (Exception)
                                {
                                    client.Close();
                                    if (cont_intentos >= intentos)
                                    {
                                        output = -3;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                client.Close();
                                if (cont_intentos >= intentos)
                                {
                                    output = -3;
                                    break;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            client.Close();
                            if (cont_intentos >= intentos)
                            {
                                output = -4;
                                break;
                            }
                        }
                    }
                }
                cont_intentos++;
                entro_catch = false;
                System.Threading.Thread.Sleep(100);
            }
            return output;
        }


        static public int GetEstadosRelays(string ip, string port, byte[] datos_obtenidos)
        {
            //                         G    E    T   _    R    E    L    E    S 
            byte[] mensaje = new byte[9] { 0x47, 0x45, 0x54, 0x5F, 0x52, 0x45, 0x4C, 0x45, 0x53 };
            // -5 rejects a buffer under 4 bytes, since four reply digits are copied; -6 and -7
            // report a bad IP or port.
            if (datos_obtenidos.Length < 4)
                return -5;
            else if (ValidarIP(ip) < 0)
                return -6;
            else if (ValidarPuerto(port) < 0)
                return -7;
            return EnviarDatosEthernetAck(ip, port, mensaje, datos_obtenidos);
        }

        static public int SetEstadoRelay(string ip, string port, int num_relay, int estado_relay)
        {
            //                         S    E    T    _    R    E    L    E    |    |    =    |    |
            byte[] mensaje = new byte[11] { 0x53, 0x45, 0x54, 0x5F, 0x52, 0x45, 0x4C, 0x45, 0x00, 0x3D, 0x00 };
            // Relay number and state are each sent as one character by adding '0', so relay 3 with
            // state 1 gives SET_RELE3=1; only single-digit values map to digit characters, and
            // only a negative relay number is rejected.
            mensaje[8] = (byte)(num_relay + '0');
            mensaje[10] = (byte)(estado_relay + '0');

            byte[] ack = new byte[1];
            if (num_relay < 0)
                return -5;
            else if (ValidarIP(ip) < 0)
                return -6;
            else if (ValidarPuerto(port) < 0)
                return -7;
            return EnviarDatosEthernetAck(ip, port, mensaje, ack);
        }

        static public int GetEstadosPuertosDigitales(string ip, string port, byte[] datos_obtenidos)
        {
            //                        G    E    T    _    P    O    R    T    S 
            byte[] mensaje = new byte[9] { 0x47, 0x45, 0x54, 0x5F, 0x50, 0x4F, 0x52, 0x54, 0x53 };
            // Same checks and reply handling as GetEstadosRelays, for the digital port states.
            if (datos_obtenidos.Length < 4)
                return -5;
            else if (ValidarIP(ip) < 0)
                return -6;
            else if (ValidarPuerto(port) < 0)
                return -7;
            return EnviarDatosEthernetAck(ip, port, mensaje, datos_obtenidos);
        }

        static public int GetValoresADC(string ip, string port, byte[] datos_obtenidos)
        {
            //                         G    E    T    _    A    D    C    
            byte[] mensaje = new byte[7] { 0x47, 0x45, 0x54, 0x5F, 0x41, 0x44, 0x43 };
            // Needs 12 bytes because EnviarDatosEthernetAck copies 12 reply digits into a buffer
            // of that size.
            if (datos_obtenidos.Length < 12)
                return -5;
            else if (ValidarIP(ip) < 0)
                return -6;
            else if (ValidarPuerto(port) < 0)
                return -7;
            return EnviarDatosEthernetAck(ip, port, mensaje, datos_obtenidos);
        }

        static public int SetValorDAC(string ip, string port, string valor_dac)
        {
            if (ValidarValorDAC(valor_dac) < 0)
                return -5;
            else if (ValidarIP(ip) < 0)
                return -6;
            else if (ValidarPuerto(port) < 0)
                return -7;
            else
            {
                int numero;
                string digitos;

                try
                {
                    numero = int.Parse(valor_dac);
                    // Pads to four digits so the message length is fixed: "42" becomes "0042",
                    // sent as SET_DAC=0042.
                    digitos = numero.ToString("0000");
                }
                catch (Exception)
                {
                    return -6;
                }

                char[] charValues = digitos.ToCharArray();

                //                          S    E    T    _    D    A    C    =    |    |    |    |
                byte[] mensaje = new byte[12] { 0x53, 0x45, 0x54, 0x5F, 0x44, 0x41, 0x43, 0x3D, 0x00, 0x00, 0x00, 0x00 };
                for (int i = 0; i < 4; i++)
                    mensaje[8 + i] = (byte)charValues[i];

                byte[] ack = new byte[1];
                return EnviarDatosEthernetAck(ip, port, mensaje, ack);
            }
        }

        public static int SetRTC(string ip, string port, int tiempo_epoch_seg)
        {
            if (tiempo_epoch_seg < 0)
                return -5;
            else if (ValidarIP(ip) < 0)
                return -6;
            else if (ValidarPuerto(port) < 0)
                return -7;
            else
            {
                byte[] int_bytes = new byte[4];
                // Packs the seconds big-endian after SET_RTC=: 1000 (0x000003E8) becomes 00 00 03
                // E8. Negatives were rejected above, so the top bit is clear.
                int_bytes[0] = (byte)((tiempo_epoch_seg >> 24) & 0xFF);
                int_bytes[1] = (byte)((tiempo_epoch_seg >> 16) & 0xFF);
                int_bytes[2] = (byte)((tiempo_epoch_seg >> 8) & 0xFF);
                int_bytes[3] = (byte)((tiempo_epoch_seg >> 0) & 0xFF);
                                           //                      S    E    T    _    R    T    C    =    |    |    |    |
                byte[] mensaje = new byte[12] { 0x53, 0x45, 0x54, 0x5F, 0x52, 0x54, 0x43, 0x3D, 0x00, 0x00, 0x00, 0x00 };

                mensaje[8] = int_bytes[0];
                mensaje[9] = int_bytes[1];
                mensaje[10] = int_bytes[2];
                mensaje[11] = int_bytes[3];
                byte[] ack = new byte[1];
                return EnviarDatosEthernetAck(ip, port, mensaje, ack);
            }
        }

        public static int ShowRTC_RS232(string ip, string port)
        {
            // Unlike the other commands, -5 and -6 here mean a bad IP and a bad port; the reply is
            // only checked for "Ok".
            if (ValidarIP(ip) < 0)
                return -5;
            else if (ValidarPuerto(port) < 0)
                return -6;
            else
            {
                //                        G    E    T   _    R    T    C
                byte[] mensaje = new byte[7] { 0x47, 0x45, 0x54, 0x5F, 0x52, 0x54, 0x43 };
                byte[] ack = new byte[1];
                return EnviarDatosEthernetAck(ip, port, mensaje, ack);
            }
        }

        public static int SetServerPort(string ip, string port, string new_port)
        {
            if (ValidarIP(ip) < 0)
                return -5;
            else if (ValidarPuerto(port) < 0)
                return -6;
            else if (ValidarPuerto(new_port) < 0)
                return -7;
            else
            {
                int numero;

                try
                {
                    numero = Int32.Parse(new_port);
                }
                catch (Exception)
                {
                    return -7;
                }

                string strCmd = "SET_SERVER_PORT=";
                char[] charValues = strCmd.ToCharArray();
                // "SET_SERVER_PORT=" has 16 characters, so the message is 20 bytes with the new
                // port big-endian in the last four: 8080 becomes 00 00 1F 90.
                byte[] mensaje = new byte[charValues.Length + 4];


                for (int i = 0; i < charValues.Length; i++)
                    mensaje[i] = (byte)charValues[i];

                mensaje[charValues.Length] = (byte)((numero >> 24) & 0xFF);
                mensaje[charValues.Length + 1] = (byte)((numero >> 16) & 0xFF);
                mensaje[charValues.Length + 2] = (byte)((numero >> 8) & 0xFF);
                mensaje[charValues.Length + 3] = (byte)((numero >> 0) & 0xFF);

                byte[] ack = new byte[1];
                return EnviarDatosEthernetAck(ip, port, mensaje, ack);
            }
        }

        public static int EnviarComando(string ip, string port, string comando)
        {
            // Every command gets this prefix; casting each char to a byte keeps only its low 8
            // bits.
            comando = "AT_START>" + comando;
            char[] charValues = comando.ToCharArray();
            byte[] mensaje = new byte[charValues.Length];

            for(int i =0; i < charValues.Length; i++)
                mensaje[i] = (byte)charValues[i];

            if (ValidarIP(ip) < 0)
                return -5;
            else if (ValidarPuerto(port) < 0)
                return -6;
            // A null reply buffer makes EnviarDatosEthernetAck return 1 once the write succeeds,
            // without reading a reply.
            byte[] ack = null;
            return EnviarDatosEthernetAck(ip, port, mensaje, ack);
            
        }
    }
}
