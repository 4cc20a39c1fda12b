/*
 * Carries the fields of one stored file record as plain get/set properties, with no validation and
 * no side effects apart from two derived names. NombreArchivoDisplayConExtension and
 * NombreArchivoAzureConExtension are rebuilt on every read by joining NombreArchivoOriginal or
 * NombreArchivo with ExtensionArchivo through a dot. RutaYNombreArchivoConExtesionAzure is only
 * stored. The name parts must therefore be set before either derived name is read.
 */
#region Using Directives
using System;
#endregion

namespace PeldeZa
{
    /// <summary>
    /// Every property can be set in any order and read back unchanged, except the two derived
    /// names. Unset strings read as null and unset numbers as zero.
    /// </summary>
    public class ENTGetRecurso_Result
    {
        #region Properties

                private int recursoID;
        public int RecursoID
        {
            get { return recursoID; }
            set { recursoID = value; }
        }

                private short periodoID;
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }

                private short carreraID;
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }

                /// <summary>
                /// byte holds 0 to 255. An unchecked cast of 300 from int wraps to 44 (300 - 256),
                /// and this setter does not reject it.
                /// </summary>
                private byte semestreID;
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }

                private short materiaID;
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }

                private byte turnoID;
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }

                /// <summary>
                /// SeccionID is text while the other keys are numbers, so matching on it is by
                /// string and a null or empty value is accepted.
                /// </summary>
                private string seccionID;
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }

                private string tabla;
        public string Tabla
        {
            get { return tabla; }
            set { tabla = value; }
        }

                private int campoID;
        public int CampoID
        {
            get { return campoID; }
            set { campoID = value; }
        }

                private string tipoPersonaID;
        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }

                private int personaID;
        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

                private string nombreArchivo;
        public string NombreArchivo
        {
            get { return nombreArchivo; }
            set { nombreArchivo = value; }
        }

                private string nombreArchivoOriginal;
        public string NombreArchivoOriginal
        {
            get { return nombreArchivoOriginal; }
            set { nombreArchivoOriginal = value; }
        }

                private string extensionArchivo;
        public string ExtensionArchivo
        {
            get { return extensionArchivo; }
            set { extensionArchivo = value; }
        }

                /// <summary>
                /// PesoArchivo is an int, so its largest value is 2,147,483,647; this class does
                /// not fix the unit.
                /// </summary>
                private int pesoArchivo;
        public int PesoArchivo
        {
            get { return pesoArchivo; }
            set { pesoArchivo = value; }
        }

                /// <summary>
                /// DateTime is a value type, so FechaAlta, FechaBaja and FechaUltMod cannot be
                /// null. One never assigned reads as DateTime.MinValue, which a caller must itself
                /// treat as no date.
                /// </summary>
                private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

                private DateTime fechaBaja;
        public DateTime FechaBaja
        {
            get { return fechaBaja; }
            set { fechaBaja = value; }
        }

                private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }

                private int usuarioAltaID;
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

                /// <summary>
                /// This field only caches the last computed name. The getter overwrites it on every
                /// read, so a value passed to the setter is lost at the next get.
                /// </summary>
                string nombreArchivoDisplayConExtension = string.Empty;
        public string NombreArchivoDisplayConExtension
        {
            get
            {
                // For NombreArchivoOriginal "informe" and ExtensionArchivo "pdf" this gives
                // "informe.pdf". A null part concatenates as an empty string, so with both parts
                // null the result is ".".
                nombreArchivoDisplayConExtension = (NombreArchivoOriginal + "." + ExtensionArchivo);
                return nombreArchivoDisplayConExtension;
            }
            set
            {
                nombreArchivoDisplayConExtension = value;
            }
        }

                string nombreArchivoAzureConExtension = string.Empty;
                public string NombreArchivoAzureConExtension
                {
                    get
                    {
                        // Same pattern as the display name but built from NombreArchivo: "a1b2"
                        // with "docx" gives "a1b2.docx". A value given to the setter is likewise
                        // replaced on the next read.
                        nombreArchivoAzureConExtension = (NombreArchivo + "." + ExtensionArchivo);
                        return nombreArchivoAzureConExtension;
                    }
                    set
                    {
                        nombreArchivoAzureConExtension = value;
                    }
                }

                /// <summary>
                /// Not derived from the other properties: it stays null until set, even when
                /// NombreArchivo and ExtensionArchivo are already filled.
                /// </summary>
                private string rutaYNombreArchivoConExtesionAzure;
                public string RutaYNombreArchivoConExtesionAzure
                {
                    get { return rutaYNombreArchivoConExtesionAzure; }
                    set { rutaYNombreArchivoConExtesionAzure = value; }
                }
        #endregion
    }
}
