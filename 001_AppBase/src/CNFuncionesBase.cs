/*
 * Utility routines for files: turning an Excel template into a workbook file, saving a report
 * viewer's local report as Excel, and zipping or unzipping files with SharpZipLib. The methods
 * share no state. Each takes its paths as arguments and writes its output straight to disk. The
 * string overload of Comprimir resolves a directory and pattern into a file list and hands it to
 * the array overload.
 */
using System;
using System.Linq;
using DocumentFormat.OpenXml.Spreadsheet;
using Microsoft.Reporting.WinForms;
using Spreadsheet = DocumentFormat.OpenXml.Spreadsheet;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Checksum;
using System.Net.Mail;
using AppNeg;


namespace AppBase
{
    public class CNFuncionesBase
    {
        public CNFuncionesBase()
        { 
        
        }

        #region "Excel"

        /// <summary>
        /// Edits happen on an in-memory copy, so the template file on disk is never changed.
        /// </summary>
        public void mpCrearExcelApartirDePlantilla(string templateFile, string excelFile)
        {
            //read the template excel
            MemoryStream memStream = null;
            using (System.IO.Stream template = System.IO.File.OpenRead(templateFile))
            {
                // The length is only an initial capacity; this MemoryStream can still grow if
                // saving enlarges the package.
                memStream = new MemoryStream((int)template.Length);
                StreamCopier.CopyStream(template, memStream);
                template.Close();
            }

            if (memStream != null)
            {
                // Rewinds after the copy so the package is read from its start.
                memStream.Position = 0;

                using (SpreadsheetDocument spreadSheet = SpreadsheetDocument.Open(memStream, true))
                    {
                        // Switching the document type to Workbook turns a template package into a
                        // regular workbook before it is saved.
                        spreadSheet.ChangeDocumentType(SpreadsheetDocumentType.Workbook);
                        spreadSheet.WorkbookPart.Workbook.Save();
                    }

                // The bytes are taken after the document is disposed, so all package changes are
                // already in the stream.
                System.IO.File.WriteAllBytes(excelFile, memStream.ToArray());
            }

        }

       
        public void mpExcelExportarReportViewerAExcel(Microsoft.Reporting.WinForms.ReportViewer lRDCL,string _RutaArchivo)
        {
            string mimeType, encoding, extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;
            // Renders the viewer's local report in the "Excel" format into one byte array; the
            // mime type, extension and warnings are not used.
            byte[] bytes = lRDCL.LocalReport.Render("Excel", null,out mimeType, out encoding,out extension, out streamids, out warnings);

            // File.Create replaces any existing file at that path.
            System.IO.FileStream lSfsArchivoEscribir = System.IO.File.Create(_RutaArchivo);
            lSfsArchivoEscribir.Write(bytes, 0, bytes.Length);
            lSfsArchivoEscribir.Close();
        }
        #endregion

        #region  "Comprimir"

        public void Comprimir(string directorio, string filtro, string zipFic, bool crearAuto)
        {
            string[] filenames = new string[1];
            // An empty directory makes filtro a single file path, so ("", "C:/a.txt") zips just
            // that file. Otherwise filtro is a search pattern such as "*.txt", applied to the top
            // level of directorio only.
            if (directorio == string.Empty)
            {
                filenames[0] = filtro;
            }
            else
            {
                filenames = Directory.GetFiles(directorio, filtro);
            }
            Comprimir(filenames, zipFic, crearAuto);

        }

        public void Comprimir(string[] fileNames, string zipFic, bool crearAuto)
        {
            Crc32 crc = new Crc32();
            // With no target given, the archive goes into C:/Temp under an automatic name.
            if (zipFic == string.Empty)
            {
                zipFic = "C:/Temp";
                crearAuto = true;
            }

            // When crearAuto is set, zipFic is treated as a folder and the name is the current
            // time, so "out" becomes "out/" plus a yyyyMMdd_HHmmss stamp plus ".zip".
            if (crearAuto)
            {
                zipFic = zipFic + "/" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip";
            }

            ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFic));

            zipStream.SetLevel(6); // 0 - store only to 9 - means best compression

            foreach (string file in fileNames)
            {
                FileStream fileStream = File.OpenRead(file);
                // Each file is read whole into memory. Its size and CRC are set on the entry
                // before PutNextEntry, so the entry header carries them.
                byte[] buffer = new byte[Convert.ToInt32(fileStream.Length)];
                fileStream.Read(buffer, 0, buffer.Length);
                // The entry name is the path exactly as given, so full paths are stored inside the
                // archive.
                ZipEntry entry = new ZipEntry(file);
                FileInfo fi = new FileInfo(file);
                entry.DateTime = fi.LastWriteTime;
                entry.Size = fileStream.Length;
                fileStream.Close();
                crc.Reset();
                crc.Update(buffer);
                entry.Crc = crc.Value;
                zipStream.PutNextEntry(entry);
                zipStream.Write(buffer, 0, buffer.Length);
            }

            // Finish writes the archive's central directory, which readers need in order to list
            // the entries.
            zipStream.Finish();
            zipStream.Close();
        }

        public void Descomprimir(string directorio, string zipFic, bool eliminar, bool renombrar)
        {
            // A path not ending in ".zip", compared case-insensitively, is treated as a folder,
            // and the first .zip file listed in it is used.
            if (!zipFic.ToLower().EndsWith(".zip"))
            {
                zipFic = Directory.GetFiles(zipFic, "*.zip")[0];
            }
            if (directorio == string.Empty)
            {
                directorio = "C:/Temp";
            }
            ZipInputStream s = new ZipInputStream(File.OpenRead(zipFic));
            ZipEntry theEntry;
            while ((theEntry = s.GetNextEntry()) != null)
            {
                string fileName;

                if (theEntry.IsDirectory)
                {
                    continue;
                }
                // Only the file name is kept, so folders inside the archive are flattened and
                // entries with the same name overwrite each other.
                fileName = directorio + "/" + Path.GetFileName(theEntry.Name);

                FileStream streamWriter;
                try
                {
                    streamWriter = File.Create(fileName);
                }
                catch (DirectoryNotFoundException)
                {
                    // If the target folder is missing, it is created and the file creation is
                    // retried once.
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));
                    streamWriter = File.Create(fileName);
                }

                int size = 2048;
                byte[] data = new byte[2048];
                while (true)
                {
                    // Read returns 0 at the end of the current entry, which ends the copy loop for
                    // that entry.
                    size = s.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                        streamWriter.Write(data, 0, size);
                    }
                    else
                    {
                        break;
                    }
                }

                streamWriter.Close();

            }
            s.Close();
            // When both flags are set, the copy to ".bak" followed by the delete leaves only the
            // backup, which acts like a rename.
            if (renombrar)
            {
                File.Copy(zipFic, zipFic + ".bak");
            }
            if (eliminar)
            {
                File.Delete(zipFic);
            }

        }

        #endregion

    }
}
