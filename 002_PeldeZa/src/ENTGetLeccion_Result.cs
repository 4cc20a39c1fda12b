/*
 * Holds one lesson row with its file names and state code, plus two computed getters. LeccionIDAux
 * returns LeccionID as text, and LeccionAbierta derives a flag from EstadoID. Both overwrite their
 * backing storage on every read, so values given to their setters last only until the next get.
 * The other properties pass straight through to private fields, and EsFavorito is an
 * auto-property.
 */
using System;

namespace PeldeZa
{
    public class ENTGetLeccion_Result
    {
        private int LeccionIDField;

        /// <summary>
        /// Uses the same ID widths as ENTGetLeccionDesarrollo_Result: short for PensunID,
        /// PeriodoID, CarreraID, MateriaID and OrdenID, and byte for SemestreID and TurnoID.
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
        /// BancoLeccion defaults to false, and no other member reads it.
        /// </summary>
        private bool BancoLeccionField;

        private DateTime FechaAltaField;

        private string EstadoIDField;

        private string NombreArchivoField;

        private string NombreArchivoOriginalField;

        /// <summary>
        /// Unlike ENTGetLeccionDesarrollo_Result, this class builds no combined file-name property
        /// from ExtensionArchivo.
        /// </summary>
        private string ExtensionArchivoField;

        /// <summary>
        /// Refilled from LeccionID by the getter, so it never keeps an assigned value past the next
        /// read.
        /// </summary>
        private string LeccionIDAuxField;

        /// <summary>
        /// Public, so it can be read or written directly, but the LeccionAbierta getter overwrites
        /// it on each read; a direct read before any get returns false, its default.
        /// </summary>
        public bool vLeccionAbierta;

        public ENTGetLeccion_Result()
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

        public bool BancoLeccion
        {
            get
            {
                return this.BancoLeccionField;
            }
            set
            {
                this.BancoLeccionField = value;
            }
        }

        /// <summary>
        /// FechaAlta stays DateTime.MinValue until the caller sets it.
        /// </summary>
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

        public string LeccionIDAux
        {
            get
            {
                // Converts the int on each read, so LeccionID 42 gives "42" and an unset LeccionID
                // gives "0".
                this.LeccionIDAuxField = this.LeccionID.ToString();
                return this.LeccionIDAuxField;
            }
            set
            {
                this.LeccionIDAuxField = value;
            }
        }

        public bool LeccionAbierta
        {
            get
            {
                // Uses ordinal, case-sensitive string equality, so only the exact text "002"
                // yields false; null, "2", " 002" and every other code yield true.
                if ((this.EstadoID == "002")) {
                    this.vLeccionAbierta = false;
                }
                else {
                    this.vLeccionAbierta = true;
                }
                // Returns the recomputed value, so setting LeccionAbierta to false for a lesson
                // whose EstadoID is not "002" is undone by the next read.
                return this.vLeccionAbierta;
            }
            set
            {
                // Stores into vLeccionAbierta only until the getter runs again.
                this.vLeccionAbierta = value;
            }
        }
        /// <summary>
        /// False by default and independent of every other member.
        /// </summary>
        public bool EsFavorito { get; set; }
    }
}
