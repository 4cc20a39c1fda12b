/*
 * Records one TramiteInasistencia row with a date, description, state and audit fields. It holds
 * references to the related Alumno, Matricula and Tramite alongside their nullable ID fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PeldeZa;

namespace TalreNia
{
    public class TramiteInasistencia
    {
        public TramiteInasistencia()
        {
        }

        [Key]
        public int TramiteInasistenciaID { get; set; }

        public Nullable<int> TramiteID { get; set; }

        public Nullable<int> MatriculaID { get; set; }

        public Nullable<int> AlumnoID { get; set; }

        public Nullable<System.DateTime> Fecha { get; set; }

        public string Descripcion { get; set; }

        public string EstadoID { get; set; }

        public Nullable<System.DateTime> FechaAlta { get; set; }

        public Nullable<System.DateTime> FechaUltMod { get; set; }

        public Nullable<int> UsuarioAltaID { get; set; }

        public Nullable<int> UsuarioModID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string EmpresaID { get; set; }
        public virtual Alumno Alumno { get; set; }
        public virtual Matricula Matricula { get; set; }
        /// <summary>
        /// Tramite exposes a TramiteInasistencia collection, so this reference is the single-valued
        /// end of that pairing. Setting TramiteID alone does not fill it within this class.
        /// </summary>
        public virtual Tramite Tramite { get; set; }
    }
}
