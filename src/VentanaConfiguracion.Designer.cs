namespace Test_Ethernet
{
    partial class VentanaConfiguracion
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonEnviarConfiguracion = new System.Windows.Forms.Button();
            this.groupSoftAP = new System.Windows.Forms.GroupBox();
            this.comboBoxSeguridad = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxCanal = new System.Windows.Forms.ComboBox();
            this.maskedTextBoxClave_AP = new System.Windows.Forms.MaskedTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxSSID_AP = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBoxCliente = new System.Windows.Forms.GroupBox();
            this.checkBoxHabilitarDHCP = new System.Windows.Forms.CheckBox();
            this.MSK4 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.MSK3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.MSK1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.MSK2 = new System.Windows.Forms.TextBox();
            this.GW4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.GW3 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.GW1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.GW2 = new System.Windows.Forms.TextBox();
            this.IP4 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.IP3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.IP1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.IP2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.maskedTextBoxPass_Cliente = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSSID_Cliente = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxModoConexion = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxPuertoServer = new System.Windows.Forms.TextBox();
            this.groupSoftAP.SuspendLayout();
            this.groupBoxCliente.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonEnviarConfiguracion
            // 
            this.buttonEnviarConfiguracion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnviarConfiguracion.Location = new System.Drawing.Point(440, 363);
            this.buttonEnviarConfiguracion.Name = "buttonEnviarConfiguracion";
            this.buttonEnviarConfiguracion.Size = new System.Drawing.Size(174, 36);
            this.buttonEnviarConfiguracion.TabIndex = 12;
            this.buttonEnviarConfiguracion.Text = "&Enviar configuración";
            this.buttonEnviarConfiguracion.UseVisualStyleBackColor = true;
            this.buttonEnviarConfiguracion.Click += new System.EventHandler(this.buttonEnviarConfiguracion_Click);
            // 
            // groupSoftAP
            // 
            this.groupSoftAP.Controls.Add(this.comboBoxSeguridad);
            this.groupSoftAP.Controls.Add(this.label17);
            this.groupSoftAP.Controls.Add(this.label16);
            this.groupSoftAP.Controls.Add(this.comboBoxCanal);
            this.groupSoftAP.Controls.Add(this.maskedTextBoxClave_AP);
            this.groupSoftAP.Controls.Add(this.label28);
            this.groupSoftAP.Controls.Add(this.textBoxSSID_AP);
            this.groupSoftAP.Controls.Add(this.label29);
            this.groupSoftAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSoftAP.Location = new System.Drawing.Point(21, 100);
            this.groupSoftAP.Name = "groupSoftAP";
            this.groupSoftAP.Size = new System.Drawing.Size(593, 168);
            this.groupSoftAP.TabIndex = 3;
            this.groupSoftAP.TabStop = false;
            this.groupSoftAP.Text = " Soft AP ";
            this.groupSoftAP.Visible = false;
            // 
            // comboBoxSeguridad
            // 
            this.comboBoxSeguridad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeguridad.FormattingEnabled = true;
            this.comboBoxSeguridad.Items.AddRange(new object[] {
            "Abierto",
            "WEP",
            "WPA PSK",
            "WPA2 PSK",
            "WPA WPA2 PSK"});
            this.comboBoxSeguridad.Location = new System.Drawing.Point(375, 123);
            this.comboBoxSeguridad.Name = "comboBoxSeguridad";
            this.comboBoxSeguridad.Size = new System.Drawing.Size(135, 28);
            this.comboBoxSeguridad.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(104, 123);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(86, 20);
            this.label17.TabIndex = 6;
            this.label17.Text = "Seguridad:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(136, 92);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 20);
            this.label16.TabIndex = 5;
            this.label16.Text = "Canal:";
            // 
            // comboBoxCanal
            // 
            this.comboBoxCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal.FormattingEnabled = true;
            this.comboBoxCanal.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"});
            this.comboBoxCanal.Location = new System.Drawing.Point(375, 89);
            this.comboBoxCanal.Name = "comboBoxCanal";
            this.comboBoxCanal.Size = new System.Drawing.Size(135, 28);
            this.comboBoxCanal.TabIndex = 4;
            // 
            // maskedTextBoxClave_AP
            // 
            this.maskedTextBoxClave_AP.Location = new System.Drawing.Point(205, 57);
            this.maskedTextBoxClave_AP.Name = "maskedTextBoxClave_AP";
            this.maskedTextBoxClave_AP.PasswordChar = '*';
            this.maskedTextBoxClave_AP.Size = new System.Drawing.Size(305, 26);
            this.maskedTextBoxClave_AP.TabIndex = 3;
            this.maskedTextBoxClave_AP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(108, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(82, 20);
            this.label28.TabIndex = 2;
            this.label28.Text = "Password:";
            // 
            // textBoxSSID_AP
            // 
            this.textBoxSSID_AP.Location = new System.Drawing.Point(205, 25);
            this.textBoxSSID_AP.Name = "textBoxSSID_AP";
            this.textBoxSSID_AP.Size = new System.Drawing.Size(305, 26);
            this.textBoxSSID_AP.TabIndex = 1;
            this.textBoxSSID_AP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(138, 28);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(52, 20);
            this.label29.TabIndex = 0;
            this.label29.Text = "SSID:";
            // 
            // groupBoxCliente
            // 
            this.groupBoxCliente.Controls.Add(this.checkBoxHabilitarDHCP);
            this.groupBoxCliente.Controls.Add(this.MSK4);
            this.groupBoxCliente.Controls.Add(this.label13);
            this.groupBoxCliente.Controls.Add(this.MSK3);
            this.groupBoxCliente.Controls.Add(this.label14);
            this.groupBoxCliente.Controls.Add(this.MSK1);
            this.groupBoxCliente.Controls.Add(this.label15);
            this.groupBoxCliente.Controls.Add(this.MSK2);
            this.groupBoxCliente.Controls.Add(this.GW4);
            this.groupBoxCliente.Controls.Add(this.label10);
            this.groupBoxCliente.Controls.Add(this.GW3);
            this.groupBoxCliente.Controls.Add(this.label11);
            this.groupBoxCliente.Controls.Add(this.GW1);
            this.groupBoxCliente.Controls.Add(this.label12);
            this.groupBoxCliente.Controls.Add(this.GW2);
            this.groupBoxCliente.Controls.Add(this.IP4);
            this.groupBoxCliente.Controls.Add(this.label7);
            this.groupBoxCliente.Controls.Add(this.IP3);
            this.groupBoxCliente.Controls.Add(this.label8);
            this.groupBoxCliente.Controls.Add(this.IP1);
            this.groupBoxCliente.Controls.Add(this.label9);
            this.groupBoxCliente.Controls.Add(this.IP2);
            this.groupBoxCliente.Controls.Add(this.label6);
            this.groupBoxCliente.Controls.Add(this.label4);
            this.groupBoxCliente.Controls.Add(this.label5);
            this.groupBoxCliente.Controls.Add(this.maskedTextBoxPass_Cliente);
            this.groupBoxCliente.Controls.Add(this.label3);
            this.groupBoxCliente.Controls.Add(this.textBoxSSID_Cliente);
            this.groupBoxCliente.Controls.Add(this.label2);
            this.groupBoxCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCliente.Location = new System.Drawing.Point(21, 100);
            this.groupBoxCliente.Name = "groupBoxCliente";
            this.groupBoxCliente.Size = new System.Drawing.Size(593, 257);
            this.groupBoxCliente.TabIndex = 2;
            this.groupBoxCliente.TabStop = false;
            this.groupBoxCliente.Text = " Cliente ";
            this.groupBoxCliente.Visible = false;
            // 
            // checkBoxHabilitarDHCP
            // 
            this.checkBoxHabilitarDHCP.AutoSize = true;
            this.checkBoxHabilitarDHCP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxHabilitarDHCP.Checked = true;
            this.checkBoxHabilitarDHCP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHabilitarDHCP.Location = new System.Drawing.Point(375, 216);
            this.checkBoxHabilitarDHCP.Name = "checkBoxHabilitarDHCP";
            this.checkBoxHabilitarDHCP.Size = new System.Drawing.Size(135, 24);
            this.checkBoxHabilitarDHCP.TabIndex = 29;
            this.checkBoxHabilitarDHCP.Text = "&Habilitar DHCP";
            this.checkBoxHabilitarDHCP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxHabilitarDHCP.UseVisualStyleBackColor = true;
            this.checkBoxHabilitarDHCP.CheckedChanged += new System.EventHandler(this.checkBoxHabilitarDHCP_CheckedChanged);
            // 
            // MSK4
            // 
            this.MSK4.Enabled = false;
            this.MSK4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSK4.Location = new System.Drawing.Point(205, 181);
            this.MSK4.Name = "MSK4";
            this.MSK4.Size = new System.Drawing.Size(56, 29);
            this.MSK4.TabIndex = 22;
            this.MSK4.Text = "255";
            this.MSK4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MSK4.Leave += new System.EventHandler(this.MSK4_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(433, 184);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 24);
            this.label13.TabIndex = 28;
            this.label13.Text = ".";
            // 
            // MSK3
            // 
            this.MSK3.Enabled = false;
            this.MSK3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSK3.Location = new System.Drawing.Point(288, 181);
            this.MSK3.Name = "MSK3";
            this.MSK3.Size = new System.Drawing.Size(56, 29);
            this.MSK3.TabIndex = 23;
            this.MSK3.Text = "255";
            this.MSK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MSK3.Leave += new System.EventHandler(this.MSK3_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(350, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(15, 24);
            this.label14.TabIndex = 27;
            this.label14.Text = ".";
            // 
            // MSK1
            // 
            this.MSK1.Enabled = false;
            this.MSK1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSK1.Location = new System.Drawing.Point(454, 181);
            this.MSK1.Name = "MSK1";
            this.MSK1.Size = new System.Drawing.Size(56, 29);
            this.MSK1.TabIndex = 25;
            this.MSK1.Text = "0";
            this.MSK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MSK1.Leave += new System.EventHandler(this.MSK1_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(267, 184);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(15, 24);
            this.label15.TabIndex = 26;
            this.label15.Text = ".";
            // 
            // MSK2
            // 
            this.MSK2.Enabled = false;
            this.MSK2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MSK2.Location = new System.Drawing.Point(371, 181);
            this.MSK2.Name = "MSK2";
            this.MSK2.Size = new System.Drawing.Size(56, 29);
            this.MSK2.TabIndex = 24;
            this.MSK2.Text = "255";
            this.MSK2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.MSK2.Leave += new System.EventHandler(this.MSK2_Leave);
            // 
            // GW4
            // 
            this.GW4.Enabled = false;
            this.GW4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GW4.Location = new System.Drawing.Point(205, 146);
            this.GW4.Name = "GW4";
            this.GW4.Size = new System.Drawing.Size(56, 29);
            this.GW4.TabIndex = 15;
            this.GW4.Text = "192";
            this.GW4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GW4.Leave += new System.EventHandler(this.GW4_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(433, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 24);
            this.label10.TabIndex = 21;
            this.label10.Text = ".";
            // 
            // GW3
            // 
            this.GW3.Enabled = false;
            this.GW3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GW3.Location = new System.Drawing.Point(288, 146);
            this.GW3.Name = "GW3";
            this.GW3.Size = new System.Drawing.Size(56, 29);
            this.GW3.TabIndex = 16;
            this.GW3.Text = "168";
            this.GW3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GW3.Leave += new System.EventHandler(this.GW3_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(350, 149);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 24);
            this.label11.TabIndex = 20;
            this.label11.Text = ".";
            // 
            // GW1
            // 
            this.GW1.Enabled = false;
            this.GW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GW1.Location = new System.Drawing.Point(454, 146);
            this.GW1.Name = "GW1";
            this.GW1.Size = new System.Drawing.Size(56, 29);
            this.GW1.TabIndex = 18;
            this.GW1.Text = "1";
            this.GW1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GW1.Leave += new System.EventHandler(this.GW1_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(267, 149);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 24);
            this.label12.TabIndex = 19;
            this.label12.Text = ".";
            // 
            // GW2
            // 
            this.GW2.Enabled = false;
            this.GW2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GW2.Location = new System.Drawing.Point(371, 146);
            this.GW2.Name = "GW2";
            this.GW2.Size = new System.Drawing.Size(56, 29);
            this.GW2.TabIndex = 17;
            this.GW2.Text = "1";
            this.GW2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GW2.Leave += new System.EventHandler(this.GW2_Leave);
            // 
            // IP4
            // 
            this.IP4.Enabled = false;
            this.IP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IP4.Location = new System.Drawing.Point(205, 111);
            this.IP4.Name = "IP4";
            this.IP4.Size = new System.Drawing.Size(56, 29);
            this.IP4.TabIndex = 8;
            this.IP4.Text = "192";
            this.IP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IP4.Leave += new System.EventHandler(this.IP4_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(433, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 24);
            this.label7.TabIndex = 14;
            this.label7.Text = ".";
            // 
            // IP3
            // 
            this.IP3.Enabled = false;
            this.IP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IP3.Location = new System.Drawing.Point(288, 111);
            this.IP3.Name = "IP3";
            this.IP3.Size = new System.Drawing.Size(56, 29);
            this.IP3.TabIndex = 9;
            this.IP3.Text = "168";
            this.IP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IP3.Leave += new System.EventHandler(this.IP3_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(350, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 24);
            this.label8.TabIndex = 13;
            this.label8.Text = ".";
            // 
            // IP1
            // 
            this.IP1.Enabled = false;
            this.IP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IP1.Location = new System.Drawing.Point(454, 111);
            this.IP1.Name = "IP1";
            this.IP1.Size = new System.Drawing.Size(56, 29);
            this.IP1.TabIndex = 11;
            this.IP1.Text = "25";
            this.IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IP1.Leave += new System.EventHandler(this.IP1_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(267, 114);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 24);
            this.label9.TabIndex = 12;
            this.label9.Text = ".";
            // 
            // IP2
            // 
            this.IP2.Enabled = false;
            this.IP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IP2.Location = new System.Drawing.Point(371, 111);
            this.IP2.Name = "IP2";
            this.IP2.Size = new System.Drawing.Size(56, 29);
            this.IP2.TabIndex = 10;
            this.IP2.Text = "1";
            this.IP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.IP2.Leave += new System.EventHandler(this.IP2_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(125, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 20);
            this.label6.TabIndex = 6;
            this.label6.Text = "Máscara:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 20);
            this.label4.TabIndex = 5;
            this.label4.Text = "Gateway:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(111, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 4;
            this.label5.Text = "IP estática:";
            // 
            // maskedTextBoxPass_Cliente
            // 
            this.maskedTextBoxPass_Cliente.Location = new System.Drawing.Point(205, 57);
            this.maskedTextBoxPass_Cliente.Name = "maskedTextBoxPass_Cliente";
            this.maskedTextBoxPass_Cliente.PasswordChar = '*';
            this.maskedTextBoxPass_Cliente.Size = new System.Drawing.Size(305, 26);
            this.maskedTextBoxPass_Cliente.TabIndex = 3;
            this.maskedTextBoxPass_Cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(108, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Password:";
            // 
            // textBoxSSID_Cliente
            // 
            this.textBoxSSID_Cliente.Location = new System.Drawing.Point(205, 25);
            this.textBoxSSID_Cliente.Name = "textBoxSSID_Cliente";
            this.textBoxSSID_Cliente.Size = new System.Drawing.Size(305, 26);
            this.textBoxSSID_Cliente.TabIndex = 1;
            this.textBoxSSID_Cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(138, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "SSID:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Modo:";
            // 
            // comboBoxModoConexion
            // 
            this.comboBoxModoConexion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModoConexion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxModoConexion.FormattingEnabled = true;
            this.comboBoxModoConexion.Items.AddRange(new object[] {
            "Cliente",
            "Soft AP"});
            this.comboBoxModoConexion.Location = new System.Drawing.Point(523, 29);
            this.comboBoxModoConexion.Name = "comboBoxModoConexion";
            this.comboBoxModoConexion.Size = new System.Drawing.Size(89, 28);
            this.comboBoxModoConexion.TabIndex = 0;
            this.comboBoxModoConexion.SelectedIndexChanged += new System.EventHandler(this.comboBoxModoConexion_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(17, 66);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(132, 20);
            this.label18.TabIndex = 13;
            this.label18.Text = "Puerto del server:";
            // 
            // textBoxPuertoServer
            // 
            this.textBoxPuertoServer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxPuertoServer.Location = new System.Drawing.Point(523, 68);
            this.textBoxPuertoServer.Name = "textBoxPuertoServer";
            this.textBoxPuertoServer.Size = new System.Drawing.Size(91, 26);
            this.textBoxPuertoServer.TabIndex = 14;
            this.textBoxPuertoServer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxPuertoServer.Leave += new System.EventHandler(this.textBoxPuertoServer_Leave);
            // 
            // VentanaConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 419);
            this.Controls.Add(this.textBoxPuertoServer);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.buttonEnviarConfiguracion);
            this.Controls.Add(this.groupSoftAP);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBoxCliente);
            this.Controls.Add(this.comboBoxModoConexion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "VentanaConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración";
            this.groupSoftAP.ResumeLayout(false);
            this.groupSoftAP.PerformLayout();
            this.groupBoxCliente.ResumeLayout(false);
            this.groupBoxCliente.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxModoConexion;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSSID_Cliente;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPass_Cliente;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox MSK4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox MSK3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox MSK1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox MSK2;
        private System.Windows.Forms.TextBox GW4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox GW3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox GW1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox GW2;
        private System.Windows.Forms.TextBox IP4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox IP3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox IP1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox IP2;
        private System.Windows.Forms.CheckBox checkBoxHabilitarDHCP;
        private System.Windows.Forms.GroupBox groupSoftAP;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxClave_AP;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxSSID_AP;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBoxSeguridad;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxCanal;
        private System.Windows.Forms.Button buttonEnviarConfiguracion;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxPuertoServer;
    }
}
