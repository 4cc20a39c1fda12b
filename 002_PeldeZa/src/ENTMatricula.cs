/*
 * Models one enrollment of a student in a period, career, semester, shift and section, with its
 * withdrawal data, audit stamps and branch/company scope. It also carries child collections
 * (detail lines, payment-plan rows and absence requests) and an optional ENTAlumno object. Apart
 * from AlumnoID, which has data-annotation rules, each property simply reads and writes its
 * backing field. The three lists and the Alumno reference start as null, so code that walks them
 * must assign or check them first. TipoCarreraID, CodigoGrupo and NombresCompletos are filled by
 * whoever builds the object and are not derived here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTMatricula
    {
        private Int32 intMatriculaID;
        /// <summary>
        /// The Byte-sized codes (TipoMatriculaID, SemestreID, TurnoID and MotivoRetiroID) hold only
        /// 0 to 255. A larger code needs an explicit cast, and that cast wraps around: (Byte)300
        /// gives 44 in an unchecked context.
        /// </summary>
        private Byte bytTipoMatriculaID;
        private Int32 intAlumnoID;
        /// <summary>
        /// The Int16 keys hold -32768 to 32767, so PeriodoID, CarreraID and PensunID must fit that
        /// range, while PlanEstudiosID is a full Int32.
        /// </summary>
        private Int16 shoPeriodoID;
        private Int16 shoCarreraID;
        private Byte bytSemestreID;
        private Byte bytTurnoID;
        private String strSeccionID;
        private String strCondicionID;
        private String strModoEstudioID;
        private Int16 shoPensunID;
        private Int32 intPlanEstudiosID;
        /// <summary>
        /// MotivoRetiroID is not nullable, so an enrollment with no withdrawal reads 0 here while
        /// FechaRetiro reads null.
        /// </summary>
        private Byte bytMotivoRetiroID;
        private DateTime? datFechaRetiro;
        /// <summary>
        /// FechaMatricula is a plain DateTime and reads DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime datFechaMatricula;
        private String strObservaciones;
        private Int32 intIngresoID;
        /// <summary>
        /// Both flags default to false on a new instance.
        /// </summary>
        private Boolean blnAceptoContrato;
        private Boolean blnMatriculaLibre;
        private String strOrigenMatricula;
        private String strEstadoID;
        private DateTime datFechaAlta;
        private DateTime datFechaUltMod;
        private Int32 intUsuarioAltaID;
        private Int32 intUsuarioModID;
        /// <summary>
        /// SucursalID is an Int16 and EmpresaID a string, the same types used on
        /// ENTMatriculaDetalle, so scope values can be copied onto detail lines without conversion.
        /// </summary>
        private Int16 intSucursalID;
        private String strEmpresaID;
        private ENTAlumno entAlumno;
        /// <summary>
        /// These child collections are null on a fresh object. This class neither creates them nor
        /// keeps their MatriculaID in step with its own.
        /// </summary>
        private List<ENTMatriculaDetalle> lstMatriculaDetalle;
        private List<ENTPlanPagoAlumno> lstPlanPagoAlumno;
        private List<ENTTramiteInasistencia> lstTramiteInasistencia; //Lista de Inasistencias
        private String strTipoCarreraID;
        private String strCodigoGrupo;
        private String strNombresCompletos;


        public ENTMatricula()
        {
        }

        public Int32 MatriculaID
        {
            get { return intMatriculaID; }
            set { intMatriculaID = value; }
        }

        public Byte TipoMatriculaID
        {
            get { return bytTipoMatriculaID; }
            set { bytTipoMatriculaID = value; }
        }

        /// <summary>
        /// An Int32 always has a value, so Required cannot fail here. The Range rule is what
        /// rejects an unselected student: the default 0 falls below 1 and yields the same message,
        /// while any positive ID passes.
        /// </summary>
        [Required(ErrorMessage = "Debe seleccionar a un alumno")]
        [Range(1, int.MaxValue, ErrorMessage = "Debe seleccionar a un alumno")]
        public Int32 AlumnoID
        {
            get { return intAlumnoID; }
            set { intAlumnoID = value; }
        }

        public Int16 PeriodoID
        {
            get { return shoPeriodoID; }
            set { shoPeriodoID = value; }
        }

        public Int16 CarreraID
        {
            get { return shoCarreraID; }
            set { shoCarreraID = value; }
        }

        public Byte SemestreID
        {
            get { return bytSemestreID; }
            set { bytSemestreID = value; }
        }

        public Byte TurnoID
        {
            get { return bytTurnoID; }
            set { bytTurnoID = value; }
        }

        public String SeccionID
        {
            get { return strSeccionID; }
            set { strSeccionID = value; }
        }

        public String CondicionID
        {
            get { return strCondicionID; }
            set { strCondicionID = value; }
        }

        public String ModoEstudioID
        {
            get { return strModoEstudioID; }
            set { strModoEstudioID = value; }
        }

        public Int16 PensunID
        {
            get { return shoPensunID; }
            set { shoPensunID = value; }
        }

        public Int32 PlanEstudiosID
        {
            get { return intPlanEstudiosID; }
            set { intPlanEstudiosID = value; }
        }

        public Byte MotivoRetiroID
        {
            get { return bytMotivoRetiroID; }
            set { bytMotivoRetiroID = value; }
        }

        public DateTime? FechaRetiro
        {
            get { return datFechaRetiro; }
            set { datFechaRetiro = value; }
        }
        
        public DateTime FechaMatricula
        {
            get { return datFechaMatricula; }
            set { datFechaMatricula = value; }
        }

        public String Observaciones
        {
            get { return strObservaciones; }
            set { strObservaciones = value; }
        }

        public Int32 IngresoID
        {
            get { return intIngresoID; }
            set { intIngresoID = value; }
        }

        public Boolean AceptoContrato
        {
            get { return blnAceptoContrato; }
            set { blnAceptoContrato = value; }
        }

        public Boolean MatriculaLibre
        {
            get { return blnMatriculaLibre; }
            set { blnMatriculaLibre = value; }
        }

        public String OrigenMatricula
        {
            get { return strOrigenMatricula; }
            set { strOrigenMatricula = value; }
        }
        
        public String EstadoID
        {
            get { return strEstadoID; }
            set { strEstadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return datFechaAlta; }
            set { datFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return datFechaUltMod; }
            set { datFechaUltMod = value; }
        }

        public Int32 UsuarioAltaID
        {
            get { return intUsuarioAltaID; }
            set { intUsuarioAltaID = value; }
        }

        public Int32 UsuarioModID
        {
            get { return intUsuarioModID; }
            set { intUsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
        }

        public String EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }

        /// <summary>
        /// The Alumno object and AlumnoID are stored independently, so setting one does not update
        /// the other.
        /// </summary>
        public ENTAlumno Alumno
        {
            get { return entAlumno; }
            set { entAlumno = value; }
        }
        
        public List<ENTMatriculaDetalle> MatriculaDetalle
        {
            get { return lstMatriculaDetalle; }
            set { lstMatriculaDetalle = value; }
        }
        
        public List<ENTPlanPagoAlumno> PlanPagoAlumno
        {
            get { return lstPlanPagoAlumno; }
            set { lstPlanPagoAlumno = value; }
        }
        
        public List<ENTTramiteInasistencia> TramiteInasistencia
        {
            get { return lstTramiteInasistencia; }
            set { lstTramiteInasistencia = value; }
        }
        
        public String TipoCarreraID
        {
            get { return strTipoCarreraID; }
            set { strTipoCarreraID = value; }
        }

        public String CodigoGrupo
        {
            get { return strCodigoGrupo; }
            set { strCodigoGrupo = value; }
        }

        public String NombresCompletos
        {
            get { return strNombresCompletos; }
            set { strNombresCompletos = value; }
        }
    }
}
