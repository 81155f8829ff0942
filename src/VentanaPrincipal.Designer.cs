namespace Test_Ethernet
{
    partial class VentanaPrincipal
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
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.labelPuerto = new System.Windows.Forms.Label();
            this.textBoxPuerto = new System.Windows.Forms.TextBox();
            this.buttonConfiguracion = new System.Windows.Forms.Button();
            this.groupBoxReles = new System.Windows.Forms.GroupBox();
            this.checkBoxRele0 = new System.Windows.Forms.CheckBox();
            this.checkBoxRele1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRele2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRele3 = new System.Windows.Forms.CheckBox();
            this.buttonLeerReles = new System.Windows.Forms.Button();
            this.groupBoxPuertos = new System.Windows.Forms.GroupBox();
            this.checkBoxPuerto0 = new System.Windows.Forms.CheckBox();
            this.checkBoxPuerto1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPuerto2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPuerto3 = new System.Windows.Forms.CheckBox();
            this.buttonLeerPuertos = new System.Windows.Forms.Button();
            this.groupBoxADC = new System.Windows.Forms.GroupBox();
            this.textBoxADC0 = new System.Windows.Forms.TextBox();
            this.textBoxADC1 = new System.Windows.Forms.TextBox();
            this.textBoxADC2 = new System.Windows.Forms.TextBox();
            this.buttonLeerADC = new System.Windows.Forms.Button();
            this.groupBoxDAC = new System.Windows.Forms.GroupBox();
            this.textBoxDAC = new System.Windows.Forms.TextBox();
            this.buttonEnviarDAC = new System.Windows.Forms.Button();
            this.groupBoxRTC = new System.Windows.Forms.GroupBox();
            this.buttonSincronizarRTC = new System.Windows.Forms.Button();
            this.buttonMostrarRTC = new System.Windows.Forms.Button();
            this.groupBoxReles.SuspendLayout();
            this.groupBoxPuertos.SuspendLayout();
            this.groupBoxADC.SuspendLayout();
            this.groupBoxDAC.SuspendLayout();
            this.groupBoxRTC.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(17, 18);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(27, 20);
            this.labelIP.TabIndex = 0;
            this.labelIP.Text = "IP:";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(50, 15);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(150, 26);
            this.textBoxIP.TabIndex = 1;
            this.textBoxIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPuerto
            // 
            this.labelPuerto.AutoSize = true;
            this.labelPuerto.Location = new System.Drawing.Point(215, 18);
            this.labelPuerto.Name = "labelPuerto";
            this.labelPuerto.Size = new System.Drawing.Size(60, 20);
            this.labelPuerto.TabIndex = 2;
            this.labelPuerto.Text = "Puerto:";
            // 
            // textBoxPuerto
            // 
            this.textBoxPuerto.Location = new System.Drawing.Point(280, 15);
            this.textBoxPuerto.Name = "textBoxPuerto";
            this.textBoxPuerto.Size = new System.Drawing.Size(80, 26);
            this.textBoxPuerto.TabIndex = 3;
            this.textBoxPuerto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonConfiguracion
            // 
            this.buttonConfiguracion.Location = new System.Drawing.Point(410, 11);
            this.buttonConfiguracion.Name = "buttonConfiguracion";
            this.buttonConfiguracion.Size = new System.Drawing.Size(150, 34);
            this.buttonConfiguracion.TabIndex = 4;
            this.buttonConfiguracion.Text = "&Configuración";
            this.buttonConfiguracion.UseVisualStyleBackColor = true;
            this.buttonConfiguracion.Click += new System.EventHandler(this.buttonConfiguracion_Click);
            // 
            // groupBoxReles
            // 
            this.groupBoxReles.Controls.Add(this.checkBoxRele0);
            this.groupBoxReles.Controls.Add(this.checkBoxRele1);
            this.groupBoxReles.Controls.Add(this.checkBoxRele2);
            this.groupBoxReles.Controls.Add(this.checkBoxRele3);
            this.groupBoxReles.Controls.Add(this.buttonLeerReles);
            this.groupBoxReles.Location = new System.Drawing.Point(21, 60);
            this.groupBoxReles.Name = "groupBoxReles";
            this.groupBoxReles.Size = new System.Drawing.Size(265, 155);
            this.groupBoxReles.TabIndex = 5;
            this.groupBoxReles.TabStop = false;
            this.groupBoxReles.Text = " Relés ";
            // 
            // checkBoxRele0
            // 
            this.checkBoxRele0.AutoSize = true;
            this.checkBoxRele0.Location = new System.Drawing.Point(20, 28);
            this.checkBoxRele0.Name = "checkBoxRele0";
            this.checkBoxRele0.Size = new System.Drawing.Size(70, 24);
            this.checkBoxRele0.TabIndex = 0;
            this.checkBoxRele0.Text = "Relé 0";
            this.checkBoxRele0.UseVisualStyleBackColor = true;
            this.checkBoxRele0.Click += new System.EventHandler(this.checkBoxRele_Click);
            // 
            // checkBoxRele1
            // 
            this.checkBoxRele1.AutoSize = true;
            this.checkBoxRele1.Location = new System.Drawing.Point(20, 58);
            this.checkBoxRele1.Name = "checkBoxRele1";
            this.checkBoxRele1.Size = new System.Drawing.Size(70, 24);
            this.checkBoxRele1.TabIndex = 1;
            this.checkBoxRele1.Text = "Relé 1";
            this.checkBoxRele1.UseVisualStyleBackColor = true;
            this.checkBoxRele1.Click += new System.EventHandler(this.checkBoxRele_Click);
            // 
            // checkBoxRele2
            // 
            this.checkBoxRele2.AutoSize = true;
            this.checkBoxRele2.Location = new System.Drawing.Point(20, 88);
            this.checkBoxRele2.Name = "checkBoxRele2";
            this.checkBoxRele2.Size = new System.Drawing.Size(70, 24);
            this.checkBoxRele2.TabIndex = 2;
            this.checkBoxRele2.Text = "Relé 2";
            this.checkBoxRele2.UseVisualStyleBackColor = true;
            this.checkBoxRele2.Click += new System.EventHandler(this.checkBoxRele_Click);
            // 
            // checkBoxRele3
            // 
            this.checkBoxRele3.AutoSize = true;
            this.checkBoxRele3.Location = new System.Drawing.Point(20, 118);
            this.checkBoxRele3.Name = "checkBoxRele3";
            this.checkBoxRele3.Size = new System.Drawing.Size(70, 24);
            this.checkBoxRele3.TabIndex = 3;
            this.checkBoxRele3.Text = "Relé 3";
            this.checkBoxRele3.UseVisualStyleBackColor = true;
            this.checkBoxRele3.Click += new System.EventHandler(this.checkBoxRele_Click);
            // 
            // buttonLeerReles
            // 
            this.buttonLeerReles.Location = new System.Drawing.Point(130, 60);
            this.buttonLeerReles.Name = "buttonLeerReles";
            this.buttonLeerReles.Size = new System.Drawing.Size(120, 34);
            this.buttonLeerReles.TabIndex = 4;
            this.buttonLeerReles.Text = "Leer relés";
            this.buttonLeerReles.UseVisualStyleBackColor = true;
            this.buttonLeerReles.Click += new System.EventHandler(this.buttonLeerReles_Click);
            // 
            // groupBoxPuertos
            // 
            this.groupBoxPuertos.Controls.Add(this.checkBoxPuerto0);
            this.groupBoxPuertos.Controls.Add(this.checkBoxPuerto1);
            this.groupBoxPuertos.Controls.Add(this.checkBoxPuerto2);
            this.groupBoxPuertos.Controls.Add(this.checkBoxPuerto3);
            this.groupBoxPuertos.Controls.Add(this.buttonLeerPuertos);
            this.groupBoxPuertos.Location = new System.Drawing.Point(295, 60);
            this.groupBoxPuertos.Name = "groupBoxPuertos";
            this.groupBoxPuertos.Size = new System.Drawing.Size(265, 155);
            this.groupBoxPuertos.TabIndex = 6;
            this.groupBoxPuertos.TabStop = false;
            this.groupBoxPuertos.Text = " Puertos digitales ";
            // 
            // checkBoxPuerto0
            // 
            this.checkBoxPuerto0.AutoCheck = false;
            this.checkBoxPuerto0.AutoSize = true;
            this.checkBoxPuerto0.Location = new System.Drawing.Point(20, 28);
            this.checkBoxPuerto0.Name = "checkBoxPuerto0";
            this.checkBoxPuerto0.Size = new System.Drawing.Size(90, 24);
            this.checkBoxPuerto0.TabIndex = 0;
            this.checkBoxPuerto0.Text = "Entrada 0";
            this.checkBoxPuerto0.UseVisualStyleBackColor = true;
            // 
            // checkBoxPuerto1
            // 
            this.checkBoxPuerto1.AutoCheck = false;
            this.checkBoxPuerto1.AutoSize = true;
            this.checkBoxPuerto1.Location = new System.Drawing.Point(20, 58);
            this.checkBoxPuerto1.Name = "checkBoxPuerto1";
            this.checkBoxPuerto1.Size = new System.Drawing.Size(90, 24);
            this.checkBoxPuerto1.TabIndex = 1;
            this.checkBoxPuerto1.Text = "Entrada 1";
            this.checkBoxPuerto1.UseVisualStyleBackColor = true;
            // 
            // checkBoxPuerto2
            // 
            this.checkBoxPuerto2.AutoCheck = false;
            this.checkBoxPuerto2.AutoSize = true;
            this.checkBoxPuerto2.Location = new System.Drawing.Point(20, 88);
            this.checkBoxPuerto2.Name = "checkBoxPuerto2";
            this.checkBoxPuerto2.Size = new System.Drawing.Size(90, 24);
            this.checkBoxPuerto2.TabIndex = 2;
            this.checkBoxPuerto2.Text = "Entrada 2";
            this.checkBoxPuerto2.UseVisualStyleBackColor = true;
            // 
            // checkBoxPuerto3
            // 
            this.checkBoxPuerto3.AutoCheck = false;
            this.checkBoxPuerto3.AutoSize = true;
            this.checkBoxPuerto3.Location = new System.Drawing.Point(20, 118);
            this.checkBoxPuerto3.Name = "checkBoxPuerto3";
            this.checkBoxPuerto3.Size = new System.Drawing.Size(90, 24);
            this.checkBoxPuerto3.TabIndex = 3;
            this.checkBoxPuerto3.Text = "Entrada 3";
            this.checkBoxPuerto3.UseVisualStyleBackColor = true;
            // 
            // buttonLeerPuertos
            // 
            this.buttonLeerPuertos.Location = new System.Drawing.Point(130, 60);
            this.buttonLeerPuertos.Name = "buttonLeerPuertos";
            this.buttonLeerPuertos.Size = new System.Drawing.Size(120, 34);
            this.buttonLeerPuertos.TabIndex = 4;
            this.buttonLeerPuertos.Text = "Leer puertos";
            this.buttonLeerPuertos.UseVisualStyleBackColor = true;
            this.buttonLeerPuertos.Click += new System.EventHandler(this.buttonLeerPuertos_Click);
            // 
            // groupBoxADC
            // 
            this.groupBoxADC.Controls.Add(this.textBoxADC0);
            this.groupBoxADC.Controls.Add(this.textBoxADC1);
            this.groupBoxADC.Controls.Add(this.textBoxADC2);
            this.groupBoxADC.Controls.Add(this.buttonLeerADC);
            this.groupBoxADC.Location = new System.Drawing.Point(21, 225);
            this.groupBoxADC.Name = "groupBoxADC";
            this.groupBoxADC.Size = new System.Drawing.Size(265, 155);
            this.groupBoxADC.TabIndex = 7;
            this.groupBoxADC.TabStop = false;
            this.groupBoxADC.Text = " ADC ";
            // 
            // textBoxADC0
            // 
            this.textBoxADC0.Location = new System.Drawing.Point(20, 30);
            this.textBoxADC0.Name = "textBoxADC0";
            this.textBoxADC0.ReadOnly = true;
            this.textBoxADC0.Size = new System.Drawing.Size(80, 26);
            this.textBoxADC0.TabIndex = 0;
            this.textBoxADC0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxADC1
            // 
            this.textBoxADC1.Location = new System.Drawing.Point(20, 70);
            this.textBoxADC1.Name = "textBoxADC1";
            this.textBoxADC1.ReadOnly = true;
            this.textBoxADC1.Size = new System.Drawing.Size(80, 26);
            this.textBoxADC1.TabIndex = 1;
            this.textBoxADC1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxADC2
            // 
            this.textBoxADC2.Location = new System.Drawing.Point(20, 110);
            this.textBoxADC2.Name = "textBoxADC2";
            this.textBoxADC2.ReadOnly = true;
            this.textBoxADC2.Size = new System.Drawing.Size(80, 26);
            this.textBoxADC2.TabIndex = 2;
            this.textBoxADC2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonLeerADC
            // 
            this.buttonLeerADC.Location = new System.Drawing.Point(130, 60);
            this.buttonLeerADC.Name = "buttonLeerADC";
            this.buttonLeerADC.Size = new System.Drawing.Size(120, 34);
            this.buttonLeerADC.TabIndex = 3;
            this.buttonLeerADC.Text = "Leer ADC";
            this.buttonLeerADC.UseVisualStyleBackColor = true;
            this.buttonLeerADC.Click += new System.EventHandler(this.buttonLeerADC_Click);
            // 
            // groupBoxDAC
            // 
            this.groupBoxDAC.Controls.Add(this.textBoxDAC);
            this.groupBoxDAC.Controls.Add(this.buttonEnviarDAC);
            this.groupBoxDAC.Location = new System.Drawing.Point(295, 225);
            this.groupBoxDAC.Name = "groupBoxDAC";
            this.groupBoxDAC.Size = new System.Drawing.Size(265, 70);
            this.groupBoxDAC.TabIndex = 8;
            this.groupBoxDAC.TabStop = false;
            this.groupBoxDAC.Text = " DAC ";
            // 
            // textBoxDAC
            // 
            this.textBoxDAC.Location = new System.Drawing.Point(20, 30);
            this.textBoxDAC.Name = "textBoxDAC";
            this.textBoxDAC.Size = new System.Drawing.Size(80, 26);
            this.textBoxDAC.TabIndex = 0;
            this.textBoxDAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonEnviarDAC
            // 
            this.buttonEnviarDAC.Location = new System.Drawing.Point(130, 26);
            this.buttonEnviarDAC.Name = "buttonEnviarDAC";
            this.buttonEnviarDAC.Size = new System.Drawing.Size(120, 34);
            this.buttonEnviarDAC.TabIndex = 1;
            this.buttonEnviarDAC.Text = "Enviar DAC";
            this.buttonEnviarDAC.UseVisualStyleBackColor = true;
            this.buttonEnviarDAC.Click += new System.EventHandler(this.buttonEnviarDAC_Click);
            // 
            // groupBoxRTC
            // 
            this.groupBoxRTC.Controls.Add(this.buttonSincronizarRTC);
            this.groupBoxRTC.Controls.Add(this.buttonMostrarRTC);
            this.groupBoxRTC.Location = new System.Drawing.Point(295, 305);
            this.groupBoxRTC.Name = "groupBoxRTC";
            this.groupBoxRTC.Size = new System.Drawing.Size(265, 75);
            this.groupBoxRTC.TabIndex = 9;
            this.groupBoxRTC.TabStop = false;
            this.groupBoxRTC.Text = " RTC ";
            // 
            // buttonSincronizarRTC
            // 
            this.buttonSincronizarRTC.Location = new System.Drawing.Point(10, 28);
            this.buttonSincronizarRTC.Name = "buttonSincronizarRTC";
            this.buttonSincronizarRTC.Size = new System.Drawing.Size(135, 34);
            this.buttonSincronizarRTC.TabIndex = 0;
            this.buttonSincronizarRTC.Text = "Sincronizar RTC";
            this.buttonSincronizarRTC.UseVisualStyleBackColor = true;
            this.buttonSincronizarRTC.Click += new System.EventHandler(this.buttonSincronizarRTC_Click);
            // 
            // buttonMostrarRTC
            // 
            this.buttonMostrarRTC.Location = new System.Drawing.Point(150, 28);
            this.buttonMostrarRTC.Name = "buttonMostrarRTC";
            this.buttonMostrarRTC.Size = new System.Drawing.Size(105, 34);
            this.buttonMostrarRTC.TabIndex = 1;
            this.buttonMostrarRTC.Text = "Mostrar RTC";
            this.buttonMostrarRTC.UseVisualStyleBackColor = true;
            this.buttonMostrarRTC.Click += new System.EventHandler(this.buttonMostrarRTC_Click);
            // 
            // VentanaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 395);
            this.Controls.Add(this.groupBoxRTC);
            this.Controls.Add(this.groupBoxDAC);
            this.Controls.Add(this.groupBoxADC);
            this.Controls.Add(this.groupBoxPuertos);
            this.Controls.Add(this.groupBoxReles);
            this.Controls.Add(this.buttonConfiguracion);
            this.Controls.Add(this.textBoxPuerto);
            this.Controls.Add(this.labelPuerto);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.labelIP);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "VentanaPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Test Ethernet";
            this.groupBoxReles.ResumeLayout(false);
            this.groupBoxReles.PerformLayout();
            this.groupBoxPuertos.ResumeLayout(false);
            this.groupBoxPuertos.PerformLayout();
            this.groupBoxADC.ResumeLayout(false);
            this.groupBoxADC.PerformLayout();
            this.groupBoxDAC.ResumeLayout(false);
            this.groupBoxDAC.PerformLayout();
            this.groupBoxRTC.ResumeLayout(false);
            this.groupBoxRTC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label labelPuerto;
        private System.Windows.Forms.TextBox textBoxPuerto;
        private System.Windows.Forms.Button buttonConfiguracion;
        private System.Windows.Forms.GroupBox groupBoxReles;
        private System.Windows.Forms.CheckBox checkBoxRele0;
        private System.Windows.Forms.CheckBox checkBoxRele1;
        private System.Windows.Forms.CheckBox checkBoxRele2;
        private System.Windows.Forms.CheckBox checkBoxRele3;
        private System.Windows.Forms.Button buttonLeerReles;
        private System.Windows.Forms.GroupBox groupBoxPuertos;
        private System.Windows.Forms.CheckBox checkBoxPuerto0;
        private System.Windows.Forms.CheckBox checkBoxPuerto1;
        private System.Windows.Forms.CheckBox checkBoxPuerto2;
        private System.Windows.Forms.CheckBox checkBoxPuerto3;
        private System.Windows.Forms.Button buttonLeerPuertos;
        private System.Windows.Forms.GroupBox groupBoxADC;
        private System.Windows.Forms.TextBox textBoxADC0;
        private System.Windows.Forms.TextBox textBoxADC1;
        private System.Windows.Forms.TextBox textBoxADC2;
        private System.Windows.Forms.Button buttonLeerADC;
        private System.Windows.Forms.GroupBox groupBoxDAC;
        private System.Windows.Forms.TextBox textBoxDAC;
        private System.Windows.Forms.Button buttonEnviarDAC;
        private System.Windows.Forms.GroupBox groupBoxRTC;
        private System.Windows.Forms.Button buttonSincronizarRTC;
        private System.Windows.Forms.Button buttonMostrarRTC;
    }
}
