/*
 * Defines plain data carriers for a payment-method entry, a set of report text slots and a
 * processing response, plus a zip helper. Compresion packs one XML file into a zip named after it,
 * and unpacks a zip into a folder. Before unpacking, it checks that every entry resolves inside
 * that folder, and one variant also renames the first extracted entry to match the zip's name. The
 * public zip methods catch every exception and return false instead of throwing. Callers must pass
 * folder paths that already end in a separator, because paths are joined by plain string
 * concatenation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CPE
{
    /// <summary>
    /// Payment entry with an amount that is nullable, so an unset amount stays distinct from zero;
    /// the date is kept as a string and never parsed here.
    /// </summary>
    public class CPE_FORMA_PAGO
    {
        private string _COD_FORMA_PAGO;
        public string COD_FORMA_PAGO
        {
            get { return _COD_FORMA_PAGO; }
            set { _COD_FORMA_PAGO = value; }
        }
        private decimal? _MONTO_FORMA_PAGO;
        public decimal? MONTO_FORMA_PAGO
        {
            get { return _MONTO_FORMA_PAGO; }
            set { _MONTO_FORMA_PAGO = value; }
        }
        private string _FECHA_FORMA_PAGO;
        public string FECHA_FORMA_PAGO
        {
            get { return _FECHA_FORMA_PAGO; }
            set { _FECHA_FORMA_PAGO = value; }
        }
    }
    /// <summary>
    /// Holds string slots with no logic: five CAB variables, ten CUE variables and two free texts.
    /// </summary>
    public class CPE_REPORTE_EXTRAS
    {
        private string _VARIABLE_CAB1;
        public string VARIABLE_CAB1
        {
            get { return _VARIABLE_CAB1; }
            set { _VARIABLE_CAB1 = value; }
        }
        private string _VARIABLE_CAB2;
        public string VARIABLE_CAB2
        {
            get { return _VARIABLE_CAB2; }
            set { _VARIABLE_CAB2 = value; }
        }
        private string _VARIABLE_CAB3;
        public string VARIABLE_CAB3
        {
            get { return _VARIABLE_CAB3; }
            set { _VARIABLE_CAB3 = value; }
        }
        private string _VARIABLE_CAB4;
        public string VARIABLE_CAB4
        {
            get { return _VARIABLE_CAB4; }
            set { _VARIABLE_CAB4 = value; }
        }
        private string _VARIABLE_CAB5;
        public string VARIABLE_CAB5
        {
            get { return _VARIABLE_CAB5; }
            set { _VARIABLE_CAB5 = value; }
        }
        private string _VARIABLE_CUE1;
        public string VARIABLE_CUE1
        {
            get { return _VARIABLE_CUE1; }
            set { _VARIABLE_CUE1 = value; }
        }
        private string _VARIABLE_CUE2;
        public string VARIABLE_CUE2
        {
            get { return _VARIABLE_CUE2; }
            set { _VARIABLE_CUE2 = value; }
        }
        private string _VARIABLE_CUE3;
        public string VARIABLE_CUE3
        {
            get { return _VARIABLE_CUE3; }
            set { _VARIABLE_CUE3 = value; }
        }
        private string _VARIABLE_CUE4;
        public string VARIABLE_CUE4
        {
            get { return _VARIABLE_CUE4; }
            set { _VARIABLE_CUE4 = value; }
        }
        private string _VARIABLE_CUE5;
        public string VARIABLE_CUE5
        {
            get { return _VARIABLE_CUE5; }
            set { _VARIABLE_CUE5 = value; }
        }
        private string _VARIABLE_CUE6;
        public string VARIABLE_CUE6
        {
            get { return _VARIABLE_CUE6; }
            set { _VARIABLE_CUE6 = value; }
        }
        private string _VARIABLE_CUE7;
        public string VARIABLE_CUE7
        {
            get { return _VARIABLE_CUE7; }
            set { _VARIABLE_CUE7 = value; }
        }
        private string _VARIABLE_CUE8;
        public string VARIABLE_CUE8
        {
            get { return _VARIABLE_CUE8; }
            set { _VARIABLE_CUE8 = value; }
        }
        private string _VARIABLE_CUE9;
        public string VARIABLE_CUE9
        {
            get { return _VARIABLE_CUE9; }
            set { _VARIABLE_CUE9 = value; }
        }
        private string _VARIABLE_CUE10;
        public string VARIABLE_CUE10
        {
            get { return _VARIABLE_CUE10; }
            set { _VARIABLE_CUE10 = value; }
        }
        private string _TEXTO1;
        public string TEXTO1
        {
            get { return _TEXTO1; }
            set { _TEXTO1 = value; }
        }
        private string _TEXTO2;
        public string TEXTO2
        {
            get { return _TEXTO2; }
            set { _TEXTO2 = value; }
        }
    }
    /// <summary>
    /// Response record made only of strings; the flag is a string rather than a bool, so callers
    /// compare its text.
    /// </summary>
    public class CPE_RTA
    {
        private string _flg_rta;
        public string flg_rta
        {
            get { return _flg_rta; }
            set { _flg_rta = value; }
        }
        private string _mensaje;
        public string mensaje
        {
            get { return _mensaje; }
            set { _mensaje = value; }
        }
        private string _cod_sunat;
        public string cod_sunat
        {
            get { return _cod_sunat; }
            set { _cod_sunat = value; }
        }
        private string _msj_sunat;
        public string msj_sunat
        {
            get { return _msj_sunat; }
            set { _msj_sunat = value; }
        }
        private string _hash_cdr;
        public string hash_cdr
        {
            get { return _hash_cdr; }
            set { _hash_cdr = value; }
        }
        private string _hash_cpe;
        public string hash_cpe
        {
            get { return _hash_cpe; }
            set { _hash_cpe = value; }
        }
        private string _ruta_archivo;
        public string ruta_archivo
        {
            get { return _ruta_archivo; }
            set { _ruta_archivo = value; }
        }
    }
    public class Compresion
    {
        /// <summary>
        /// Returns true only when the entry lands inside RUTA once both are made absolute. For
        /// example, with RUTA "C:\out\", "a.xml" becomes "C:\out\a.xml" and passes, while
        /// "..\x.xml" becomes "C:\x.xml" and fails. A rooted entry name replaces the base in
        /// Path.Combine, so it fails too. A null or empty RUTA means the current directory.
        /// </summary>
        private static bool EntradaDentroDe(string RUTA, string nombreEntrada)
        {
            string baseCompleta = Path.GetFullPath(string.IsNullOrEmpty(RUTA) ? "." : RUTA);
            // Adding the trailing separator stops a sibling folder such as "C:\output" from
            // matching a base of "C:\out".
            if (!baseCompleta.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseCompleta += Path.DirectorySeparatorChar;
            }
            string destino = Path.GetFullPath(Path.Combine(baseCompleta, nombreEntrada));
            // The case-insensitive prefix match treats "C:\OUT\" and "C:\out\" as the same folder.
            return destino.StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase);
        }

        public bool Comprimir(string NOM_ARHIVO, string RUTA_A_GUARDAR)
        {

            try
            {
                // A name ending in ".xml" is used exactly as given. Any other name is treated as a
                // bare name under RUTA_A_GUARDAR, so "doc1" with "C:\out\" becomes
                // "C:\out\doc1.xml". Doubled backslashes are collapsed.
                if (!NOM_ARHIVO.EndsWith(".xml"))
                {
                    NOM_ARHIVO = (RUTA_A_GUARDAR + NOM_ARHIVO + ".xml").Replace(@"\\", @"\");
                }
                List<string> files = new List<string>();
                files.Add(NOM_ARHIVO);
                // The zip takes the XML's base name in the save folder, e.g. "C:\out\doc1.zip". A
                // base name that already ends in ".zip" gets no second extension.
                RUTA_A_GUARDAR = (RUTA_A_GUARDAR + Path.GetFileNameWithoutExtension(NOM_ARHIVO)).ToString().Replace(@"\\", @"\");
                if (!RUTA_A_GUARDAR.EndsWith(".zip"))
                {
                    RUTA_A_GUARDAR += ".zip";
                }
                using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
                {
                    // An empty in-archive directory puts the file at the zip root, dropping its
                    // source folders.
                    zip.AddFiles(files, String.Empty);
                    zip.Save(RUTA_A_GUARDAR);
                }
                return true;
            }
            catch (Exception e)
            {
                string mensaje;
                mensaje = e.Message;
                return false;
            }
        }
        public bool Descomprimir(string RUTA, string NOM_ARHIVO)
        {
            try
            {
                // RUTA must end with a separator, since it is glued directly to the file name;
                // ".zip" is appended when absent.
                String unzipPath = RUTA + NOM_ARHIVO;
                if (!unzipPath.EndsWith(".zip"))
                {
                    unzipPath += ".zip";
                }
                using (var zip = Ionic.Zip.ZipFile.Read(unzipPath))
                {
                    // Every entry is validated before anything is written, so one escaping entry
                    // aborts the whole extraction with no files created.
                    foreach (string nombreEntrada in zip.EntryFileNames)
                    {
                        if (!EntradaDentroDe(RUTA, nombreEntrada))
                        {
                            return false;
                        }
                    }
                    // Files already in RUTA with the same names are replaced without warning.
                    zip.ExtractAll(RUTA, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                    zip.Dispose();
                }

                // A "__MACOSX" folder left by extraction is removed recursively along with its
                // contents.
                string dir = RUTA + "__MACOSX";
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works like Descomprimir, then renames the first entry so that its base name matches the
        /// zip's.
        /// </summary>
        public bool DescomprimirCambiandoNombre(string RUTA, string NOM_ARHIVO)
        {
            try
            {
                String unzipPath = RUTA + NOM_ARHIVO;
                if (!unzipPath.EndsWith(".zip"))
                {
                    unzipPath += ".zip";
                }
                using (var zip = Ionic.Zip.ZipFile.Read(unzipPath))
                {
                    foreach (string nombreEntrada in zip.EntryFileNames)
                    {
                        if (!EntradaDentroDe(RUTA, nombreEntrada))
                        {
                            return false;
                        }
                    }

                    // Extraer todos los archivos del ZIP
                    zip.ExtractAll(RUTA, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);

                    // Obtener el nombre del archivo extraído (asumimos que es el primero)
                    var archivoExtraido = zip.EntryFileNames.ToList();
                    // For example, zip "C:\in\R-doc1.zip" holding "doc1.xml" gives the names
                    // "doc1" and "R-doc1", so the file becomes "C:\in\R-doc1.xml". Only the first
                    // entry is considered, and any others stay as extracted. The new name always
                    // ends in ".xml", whatever the entry's own extension.
                    if (archivoExtraido.Count > 0)
                    {
                        string archivoDentroZip = archivoExtraido[0];
                        string archivoNuevoNombre = Path.GetFileName(unzipPath); // Nombre del archivo ZIP

                        // Obtener el nombre sin extensión
                        string nombreSinExtension = Path.GetFileNameWithoutExtension(archivoDentroZip);
                        string nuevoNombreSinExtension = Path.GetFileNameWithoutExtension(archivoNuevoNombre);

                        // Si los nombres son diferentes, renombrar
                        if (nombreSinExtension != nuevoNombreSinExtension)
                        {
                            // An entry inside a subfolder keeps that subfolder in its original
                            // path, but the renamed file is placed directly in RUTA.
                            string rutaCompletaOriginal = RUTA + archivoDentroZip;
                            string rutaCompletaNueva = RUTA + nuevoNombreSinExtension + ".xml";

                            // Copy overwrites any existing target. The delete runs only after the
                            // copy succeeds, so a failed copy leaves the extracted file in place
                            // and the method returns false.
                            File.Copy(rutaCompletaOriginal, rutaCompletaNueva, true);
                            File.Delete(rutaCompletaOriginal);
                        }
                    }

                    zip.Dispose();
                }

                // This cleanup runs only after the rename step succeeded.
                string dir = RUTA + "__MACOSX";
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                return true;
            }
            catch (Exception)
            {
                // False here can follow a completed extraction, so the caller cannot assume the
                // folder was left untouched.
                return false;
            }
        }
    }
}
