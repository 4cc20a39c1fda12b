/*
 * Holds one lesson row together with its attached file and a LeccionDesarrolloID and
 * TituloDesarrollo entry. Most properties are plain pass-throughs to private fields, but two
 * getters compute their value on every read and overwrite their backing field: DesarrolloID copies
 * LeccionDesarrolloID, and NombreArchivoConExtension joins NombreArchivo and ExtensionArchivo with
 * a dot. What those two setters store therefore lasts only until the next read, and the results
 * depend on the source fields being set first. EsPublico is an auto-property with no named backing
 * field.
 */
using System;

namespace PeldeZa
{
    public class ENTGetLeccionDesarrollo_Result
    {
        private int LeccionIDField;

        /// <summary>
        /// PensunID, PeriodoID, CarreraID, MateriaID and OrdenID are short, while SemestreID and
        /// TurnoID are byte, so values from int sources need casts and must fit those ranges.
        /// </summary>
        private short PensunIDField;

        private int PlanEstudiosIDField;

        private short PeriodoIDField;

        private short CarreraIDField;

        private byte SemestreIDField;

        private short MateriaIDField;

        private byte TurnoIDField;

        private string SeccionIDField;

        private int DocenteIDField;

        private short OrdenIDField;

        private string TituloLeccionField;

        /// <summary>
        /// Stays DateTime.MinValue until assigned.
        /// </summary>
        private DateTime FechaAltaField;

        private string EstadoIDField;

        /// <summary>
        /// NombreArchivo and NombreArchivoOriginal are separate, and only NombreArchivo feeds
        /// NombreArchivoConExtension.
        /// </summary>
        private string NombreArchivoField;

        private string NombreArchivoOriginalField;

        private string ExtensionArchivoField;

        /// <summary>
        /// PesoArchivo is text, not a number, so it cannot be summed or compared numerically
        /// without parsing.
        /// </summary>
        private string PesoArchivoField;

        /// <summary>
        /// Source of DesarrolloID, so set this, not DesarrolloID, to change what DesarrolloID
        /// returns.
        /// </summary>
        private int LeccionDesarrolloIDField;

        private string TituloDesarrolloField;

        /// <summary>
        /// Only written through DesarrolloID, and a value from its setter is replaced on the next
        /// get.
        /// </summary>
        private Nullable<int> DesarrolloIDField;

        /// <summary>
        /// The string.Empty start value is only seen through the field itself, because the getter
        /// rebuilds it before returning.
        /// </summary>
        private string NombreArchivoConExtensionField = string.Empty;

        public ENTGetLeccionDesarrollo_Result()
        {
        }

        public int LeccionID
        {
            get
            {
                return this.LeccionIDField;
            }
            set
            {
                this.LeccionIDField = value;
            }
        }

        public short PensunID
        {
            get
            {
                return this.PensunIDField;
            }
            set
            {
                this.PensunIDField = value;
            }
        }

        public int PlanEstudiosID
        {
            get
            {
                return this.PlanEstudiosIDField;
            }
            set
            {
                this.PlanEstudiosIDField = value;
            }
        }

        public short PeriodoID
        {
            get
            {
                return this.PeriodoIDField;
            }
            set
            {
                this.PeriodoIDField = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return this.CarreraIDField;
            }
            set
            {
                this.CarreraIDField = value;
            }
        }

        public byte SemestreID
        {
            get
            {
                return this.SemestreIDField;
            }
            set
            {
                this.SemestreIDField = value;
            }
        }

        public short MateriaID
        {
            get
            {
                return this.MateriaIDField;
            }
            set
            {
                this.MateriaIDField = value;
            }
        }

        public byte TurnoID
        {
            get
            {
                return this.TurnoIDField;
            }
            set
            {
                this.TurnoIDField = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return this.SeccionIDField;
            }
            set
            {
                this.SeccionIDField = value;
            }
        }

        public int DocenteID
        {
            get
            {
                return this.DocenteIDField;
            }
            set
            {
                this.DocenteIDField = value;
            }
        }

        public short OrdenID
        {
            get
            {
                return this.OrdenIDField;
            }
            set
            {
                this.OrdenIDField = value;
            }
        }

        public string TituloLeccion
        {
            get
            {
                return this.TituloLeccionField;
            }
            set
            {
                this.TituloLeccionField = value;
            }
        }

        public DateTime FechaAlta
        {
            get
            {
                return this.FechaAltaField;
            }
            set
            {
                this.FechaAltaField = value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.EstadoIDField;
            }
            set
            {
                this.EstadoIDField = value;
            }
        }

        public string NombreArchivo
        {
            get
            {
                return this.NombreArchivoField;
            }
            set
            {
                this.NombreArchivoField = value;
            }
        }

        public string NombreArchivoOriginal
        {
            get
            {
                return this.NombreArchivoOriginalField;
            }
            set
            {
                this.NombreArchivoOriginalField = value;
            }
        }

        public string ExtensionArchivo
        {
            get
            {
                return this.ExtensionArchivoField;
            }
            set
            {
                this.ExtensionArchivoField = value;
            }
        }

        public string PesoArchivo
        {
            get
            {
                return this.PesoArchivoField;
            }
            set
            {
                this.PesoArchivoField = value;
            }
        }

        public int LeccionDesarrolloID
        {
            get
            {
                return this.LeccionDesarrolloIDField;
            }
            set
            {
                this.LeccionDesarrolloIDField = value;
            }
        }

        /// <summary>
        /// TituloDesarrollo is a plain field, independent of TituloLeccion.
        /// </summary>
        public string TituloDesarrollo
        {
            get
            {
                return this.TituloDesarrolloField;
            }
            set
            {
                this.TituloDesarrolloField = value;
            }
        }

        public Nullable<int> DesarrolloID
        {
            get
            {
                // Wraps LeccionDesarrolloID on every read, so the result is never null: with
                // LeccionDesarrolloID 15 it returns 15, and with nothing set it returns 0 rather
                // than null.
                this.DesarrolloIDField = new Nullable<int>(this.LeccionDesarrolloID);
                return this.DesarrolloIDField;
            }
            set
            {
                this.DesarrolloIDField = value;
            }
        }

        public string NombreArchivoConExtension
        {
            get
            {
                // String concatenation treats null as empty, so NombreArchivo "tema1" with
                // ExtensionArchivo "pdf" gives "tema1.pdf", a missing extension gives "tema1.",
                // and both null give ".". ExtensionArchivo must not start with a dot, or the
                // result will contain two.
                this.NombreArchivoConExtensionField = ((this.NombreArchivo + ".") 
                            + this.ExtensionArchivo);
                return this.NombreArchivoConExtensionField;
            }
            set
            {
                // Assigning here has no lasting effect on what the getter returns.
                this.NombreArchivoConExtensionField = value;
            }
        }
        /// <summary>
        /// False by default and not touched by any other member.
        /// </summary>
        public bool EsPublico { get; set; }
    }
}
