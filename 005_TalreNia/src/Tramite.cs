/*
 * Records one Tramite for an Alumno with its document numbering, MotivoID, dates, outcome, state,
 * links to matricula, ingreso and payment declaration, and audit fields. It also carries the
 * Alumno reference and three child collections, TramiteInasistencia, TramiteReserva and
 * TramiteRevision. The constructor creates these collections empty so that new children can be
 * added straight away.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using PeldeZa;

namespace TalreNia
{
    public class Tramite
    {
        public Tramite()
        {
            this.TramiteInasistencia = new HashSet<TramiteInasistencia>();
            this.TramiteReserva = new HashSet<TramiteReserva>();
            this.TramiteRevision = new HashSet<TramiteRevision>();
        }

        [Key]
        public int TramiteID { get; set; }

        public Nullable<int> AlumnoID { get; set; }

        public string TipoDocumentoID { get; set; }

        public string TipoOrigenID { get; set; }

        /// <summary>
        /// SerieDoc and NumeroDoc are stored separately from NroDocumento. Nothing in this class
        /// keeps them in step, so code that sets one must set the others.
        /// </summary>
        public string SerieDoc { get; set; }

        public Nullable<int> NumeroDoc { get; set; }

        public string NroDocumento { get; set; }

        public string MotivoID { get; set; }

        public Nullable<System.DateTime> FechaTramite { get; set; }

        public Nullable<System.DateTime> FechaConclusion { get; set; }

        public string Observacion { get; set; }

        public string AprobadoDenegado { get; set; }

        public string EstadoTramiteID { get; set; }

        public Nullable<int> MatriculaID { get; set; }

        public Nullable<int> IngresoID { get; set; }

        public Nullable<int> DeclaracionPagoID { get; set; }

        public Nullable<int> PersonalIDAprobatoria { get; set; }

        /// <summary>
        /// This is a plain nullable int, and the class does not check that it matches any entry in
        /// TramiteRevision.
        /// </summary>
        public Nullable<int> UltimoTramiteRevisionID { get; set; }

        public string ObservacionGeneral { get; set; }

        public string NroResolucion { get; set; }

        public Nullable<System.DateTime> FechaAlta { get; set; }

        public Nullable<System.DateTime> FechaUltMod { get; set; }

        public string UsuarioAltaID { get; set; }

        public string UsuarioModID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string EmpresaID { get; set; }
        public virtual Alumno Alumno { get; set; }
        public virtual ICollection<TramiteInasistencia> TramiteInasistencia { get; set; }
        public virtual ICollection<TramiteReserva> TramiteReserva { get; set; }
        public virtual ICollection<TramiteRevision> TramiteRevision { get; set; }
    }
}
