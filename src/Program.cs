using System;
using System.Windows.Forms;

namespace Test_Ethernet
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks here running the message loop until the main window closes; the program ends
            // when this returns.
            Application.Run(new VentanaPrincipal());
        }
    }
}
