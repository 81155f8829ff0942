/*
 * Wraps common file operations so that most failures return a value instead of raising: writers
 * and deleters return false, readers return null, numeric readers return -1 and set
 * error_conversion, and the size query returns -1. Text is UTF-8 except in StringArchivoASCII. The
 * numeric readers build on LeerArchivoLinea and share its zero-based line index. Rename and delete
 * retry up to 100 times, printing each exception to the console.
 */
using System;
using System.IO;
using System.Text;

namespace Test_Ethernet
{
    class Archivos
    {
        /// <summary>
        /// Shared by LeerArchivoEntero and LeerArchivoDouble and reflects only the latest numeric
        /// read; check it right after the call, since -1 can also be a real value.
        /// </summary>
        public bool error_conversion = false;

        /// <summary>
        /// Agrega un string a un archivo existente
        /// </summary>
        /// <param name="nom_archivo"></param>
        /// <param name="dato"></param>
        /// <returns></returns>
        public bool AgregarStringArchivo(string nom_archivo, string dato)
        {
            try
            {
                // Append mode creates the file if needed, so each call adds one line.
                StreamWriter sw = new StreamWriter(nom_archivo, true, Encoding.UTF8);
                sw.WriteLine(dato);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool StringArchivo(string nom_archivo, string dato)
        {
            try
            {
                // Replaces any existing content with this single line.
                StreamWriter sw = new StreamWriter(nom_archivo, false, Encoding.UTF8);
                sw.WriteLine(dato);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool StringArchivoASCII(string nom_archivo, string dato)
        {
            try
            {
                // ASCII encoding writes characters outside ASCII as '?'.
                StreamWriter sw = new StreamWriter(nom_archivo, false, Encoding.ASCII);
                sw.WriteLine(dato);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the line at zero-based index linea, or null if the file cannot be opened or is
        /// too short. For a three-line file, linea 2 returns the third line, while linea 3 hits end
        /// of stream after that line and returns null.
        /// </summary>
        public string LeerArchivoLinea(string nom_archivo, int linea)
        {
            StreamReader sr = null;
            int cuenta_linea;
            String sr_leido;

            try
            {
                sr = new StreamReader(nom_archivo, Encoding.UTF8, false);
            }
            catch (Exception)
            {
                return null;
            }

            for (cuenta_linea = 0; cuenta_linea < linea; cuenta_linea++)
            {
                sr_leido = sr.ReadLine();
                // Breaking leaves cuenta_linea below linea, which the check below treats as past
                // the end.
                if (sr.EndOfStream)
                    break;
            }
            if (cuenta_linea == linea)
                sr_leido = sr.ReadLine();
            else
                sr_leido = null;
            sr.Close();
            return sr_leido;
        }

        public String LeerTodoArchivo(string nom_archivo)
        {
            String archivo_leido;
            try
            {
                StreamReader sr = new StreamReader(nom_archivo, Encoding.UTF8, false);
                archivo_leido = sr.ReadToEnd();
                sr.Close();
                return archivo_leido;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A null line converts to 0 without an exception, so error_conversion stays false then;
        /// only FormatException is caught, so OverflowException reaches the caller.
        /// </summary>
        public int LeerArchivoEntero(string nom_archivo, int linea)
        {
            int dato_archivo;

            try
            {
                dato_archivo = Convert.ToInt32(LeerArchivoLinea(nom_archivo, linea));
                error_conversion = false;
                return dato_archivo;
            }
            catch (FormatException)
            {
                error_conversion = true;
                return -1;
            }
        }

        public Double LeerArchivoDouble(string nom_archivo, int linea)
        {
            Double dato_archivo;

            try
            {
                dato_archivo = Convert.ToDouble(LeerArchivoLinea(nom_archivo, linea));
                error_conversion = false;
                return dato_archivo;
            }
            catch (FormatException)
            {
                error_conversion = true;
                return -1;
            }
        }

        public bool VerificarExistencia(string directorio)
        {
            try
            {
                return File.Exists(directorio);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool RenombrarArchivo(string dir_inicial, string dir_final)
        {
            // Makes up to 100 attempts with no pause; exceptions are printed and retried, and a
            // missing source counts as a failed attempt.
            int cuenta = 0;
            while (cuenta < 100)
            {
                try
                {
                    if (File.Exists(dir_inicial))
                    {
                        File.Move(dir_inicial, dir_final);
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: " + e.Message);
                }
                cuenta++;
            }
            return false;
        }

        public bool BorrarArchivo(string dir)
        {
            int cuenta = 0;
            while (cuenta < 100)
            {
                try
                {
                    if (File.Exists(dir))
                    {
                        File.Delete(dir);
                        return true;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error: " + e.Message);
                }
                cuenta++;
            }
            return false;
        }

        public bool BorrarArchivosDirectorio(string dir)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(dir);

                // Deletes only top-level files; the first failure returns false, leaving earlier
                // deletions done.
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public long GetTamanioArchivo(string nom_archivo)
        {
            // Stays -1 when FileInfo.Length throws, such as for a missing file.
            long tamanio = -1;
            try
            {
                FileInfo file = new FileInfo(nom_archivo);
                tamanio = file.Length;
            }
            catch (Exception)
            {
            }
            return tamanio;
        }
    }
}
