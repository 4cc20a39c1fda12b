/*
 * Plain mutable data holder: each property only reads or writes its private field, so nothing
 * checks or links the values. The constructor gives the three child lists empty instances, so
 * items can be appended right away, but it leaves the Alumno reference null until a caller sets
 * it. Nothing ties Alumno to the AlumnoID field, so the two can hold values that do not match.
 * Unset int IDs read as zero, and because the dates are not nullable, unset dates read as
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Tramite
    {
        private int _TramiteID;
        private int _AlumnoID;
        private string _TipoDocumentoID;
        private string _TipoOrigenID;
        private string _SerieDoc;
        /// <summary>
        /// NumeroDoc is an int while NroDocumento below is a string; the class does not derive
        /// either one from the other or from SerieDoc, so callers must keep them consistent.
        /// </summary>
        private int _NumeroDoc;
        private string _NroDocumento;
        private string _MotivoID;
        private DateTime _FechaTramite;
        /// <summary>
        /// Not nullable, so without an assignment it reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _FechaConclusion;
        private string _Observacion;
        private string _AprobadoDenegado;
        private string _EstadoTramiteID;
        private int _MatriculaID;
        private int _IngresoID;
        private int _DeclaracionPagoID;
        private int _PersonalIDAprobatoria;
        /// <summary>
        /// A plain int stored separately from the TramiteRevision list; adding revisions to that
        /// list does not update it.
        /// </summary>
        private int _UltimoTramiteRevisionID;
        private string _ObservacionGeneral;
        private string _NroResolucion;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// An object reference that the constructor leaves null, unlike the three lists below it.
        /// </summary>
        private Alumno _Alumno;
        private List<TramiteInasistencia> _TramiteInasistencia;
        private List<TramiteReserva> _TramiteReserva;
        private List<TramiteRevision> _TramiteRevision;

        public Tramite()
        {
            // Each list is created here so code can call Add without a null check. Replacing a
            // list through its setter stores the caller's list reference rather than a copy.
            this.TramiteInasistencia = new List<TramiteInasistencia>();
            this.TramiteReserva = new List<TramiteReserva>();
            this.TramiteRevision = new List<TramiteRevision>();
        }

        public int TramiteID { get => _TramiteID; set => _TramiteID = value; }
        public int AlumnoID { get => _AlumnoID; set => _AlumnoID = value; }
        public string TipoDocumentoID { get => _TipoDocumentoID; set => _TipoDocumentoID = value; }
        public string TipoOrigenID { get => _TipoOrigenID; set => _TipoOrigenID = value; }
        public string SerieDoc { get => _SerieDoc; set => _SerieDoc = value; }
        public int NumeroDoc { get => _NumeroDoc; set => _NumeroDoc = value; }
        public string NroDocumento { get => _NroDocumento; set => _NroDocumento = value; }
        public string MotivoID { get => _MotivoID; set => _MotivoID = value; }
        public DateTime FechaTramite { get => _FechaTramite; set => _FechaTramite = value; }
        public DateTime FechaConclusion { get => _FechaConclusion; set => _FechaConclusion = value; }
        public string Observacion { get => _Observacion; set => _Observacion = value; }
        public string AprobadoDenegado { get => _AprobadoDenegado; set => _AprobadoDenegado = value; }
        public string EstadoTramiteID { get => _EstadoTramiteID; set => _EstadoTramiteID = value; }
        public int MatriculaID { get => _MatriculaID; set => _MatriculaID = value; }
        public int IngresoID { get => _IngresoID; set => _IngresoID = value; }
        public int DeclaracionPagoID { get => _DeclaracionPagoID; set => _DeclaracionPagoID = value; }
        public int PersonalIDAprobatoria { get => _PersonalIDAprobatoria; set => _PersonalIDAprobatoria = value; }
        public int UltimoTramiteRevisionID { get => _UltimoTramiteRevisionID; set => _UltimoTramiteRevisionID = value; }
        public string ObservacionGeneral { get => _ObservacionGeneral; set => _ObservacionGeneral = value; }
        public string NroResolucion { get => _NroResolucion; set => _NroResolucion = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public string UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public string UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }
        public Alumno Alumno { get => _Alumno; set => _Alumno = value; }
        public List<TramiteInasistencia> TramiteInasistencia { get => _TramiteInasistencia; set => _TramiteInasistencia = value; }
        public List<TramiteReserva> TramiteReserva { get => _TramiteReserva; set => _TramiteReserva = value; }
        public List<TramiteRevision> TramiteRevision { get => _TramiteRevision; set => _TramiteRevision = value; }


    }
}
