/*
 * Holds one student row within a graduate group in seventeen settable fields with no logic. Six of
 * them repeat, by the same names and types, the values held per group by uspGetNominaEgresadosAll:
 * NominaEgresadosID, CodigoGrupo, FechaEgresado, CarreraID, CantAlumnos and NombreCarrera. The
 * other eleven are per-student values. Because there is no reference between the two classes, each
 * detail row carries its own copy of the group values. Nothing forces those copies to agree across
 * rows or with a summary object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNominaEgresadosDetalle
    {
        /// <summary>
        /// The group id, which is shared by all rows of one group. NominaEgresadosDetalleID,
        /// further down, is a separate int for the row itself.
        /// </summary>
        int nominaEgresadosID;
        string codigoGrupo;
        int alumnoID;
        /// <summary>
        /// A string, so leading zeros are kept as given.
        /// </summary>
        string nroDocumento;
        string nombresCompletosAlumno;
        string sexo;
        /// <summary>
        /// Both this and fechaEgresado are nullable and read null until assigned.
        /// </summary>
        DateTime? fechaNacimiento;
        string nombreCarrera;
        short carreraID;
        DateTime? fechaEgresado;
        /// <summary>
        /// A group-level count copied onto each row. It does not change when the number of rows
        /// changes.
        /// </summary>
        short cantAlumnos;
        int nominaEgresadosDetalleID;
        /// <summary>
        /// A bool that defaults to false, so a row never assigned reads the same as an explicit
        /// false.
        /// </summary>
        bool visualizarSN;
        string alumnoAdicional;
        /// <summary>
        /// Email and the two phone fields are free strings. Nothing checks their format, and they
        /// are null when unset.
        /// </summary>
        string email;
        string telefonoFijo;
        string telefonoMovil;
        /// <summary>
        /// Leaves the ints and shorts at 0, the bool at false, both dates at null and all strings
        /// at null.
        /// </summary>
        public uspGetNominaEgresadosDetalle()
        {
        }
        public int NominaEgresadosID
        {
            get
            {
                return this.nominaEgresadosID;
            }
            set
            {
                this.nominaEgresadosID = value;
            }
        }
        public string CodigoGrupo
        {
            get
            {
                return this.codigoGrupo;
            }
            set
            {
                this.codigoGrupo = value;
            }
        }
        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }
            set
            {
                this.alumnoID = value;
            }
        }
        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }
            set
            {
                this.nroDocumento = value;
            }
        }
        public string NombresCompletosAlumno
        {
            get
            {
                return this.nombresCompletosAlumno;
            }
            set
            {
                this.nombresCompletosAlumno = value;
            }
        }
        public string Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }
        public DateTime? FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }
            set
            {
                this.fechaNacimiento = value;
            }
        }
        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }
            set
            {
                this.nombreCarrera = value;
            }
        }
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        public DateTime? FechaEgresado
        {
            get
            {
                return this.fechaEgresado;
            }
            set
            {
                this.fechaEgresado = value;
            }
        }
        public short CantAlumnos
        {
            get
            {
                return this.cantAlumnos;
            }
            set
            {
                this.cantAlumnos = value;
            }
        }
        public int NominaEgresadosDetalleID
        {
            get
            {
                return this.nominaEgresadosDetalleID;
            }
            set
            {
                this.nominaEgresadosDetalleID = value;
            }
        }
        public bool VisualizarSN
        {
            get
            {
                return this.visualizarSN;
            }
            set
            {
                this.visualizarSN = value;
            }
        }
        public string AlumnoAdicional
        {
            get
            {
                return this.alumnoAdicional;
            }
            set
            {
                this.alumnoAdicional = value;
            }
        }
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }
        public string TelefonoFijo
        {
            get
            {
                return this.telefonoFijo;
            }
            set
            {
                this.telefonoFijo = value;
            }
        }
        public string TelefonoMovil
        {
            get
            {
                return this.telefonoMovil;
            }
            set
            {
                this.telefonoMovil = value;
            }
        }
    }
}
