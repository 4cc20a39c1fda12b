/*
 * Holds one Matricula record as a mutable set of private fields, each exposed through a plain
 * get/set property that stores whatever it is given, plus a link to an Alumno and three child
 * lists. Apart from the constructor, no member holds logic: the constructor starts the three lists
 * empty so callers can Add at once. Key values and the linked objects are stored independently, so
 * code that fills this object must keep AlumnoID, Alumno and the children's back-references
 * consistent itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class Matricula
    {
        /// <summary>
        /// EstadoID of an accepted enrolment.
        /// </summary>
        public const string gcAceptado = "A";

        #region Atributos

        private int matriculaId;
        /// <summary>
        /// The byte keys hold only 0 to 255 and the Int16 keys only -32768 to 32767. Converting a
        /// larger int with an unchecked cast wraps instead of failing: an int variable holding 300
        /// cast to byte gives 44.
        /// </summary>
        private byte tipoMatriculaId;
        private int alumnoId;
        private Int16 periodoId;
        private Int16 carreraId;
        private byte semestreId;
        private byte turnoId;
        private string seccionId;
        private string condicionId;
        private string modoEstudioId;
        private Int16 pensunId;
        private int planEstudiosId;
        private byte motivoRetiroId;
        /// <summary>
        /// FechaRetiro is nullable, so a record whose FechaRetiro was never set reads null.
        /// FechaMatricula, FechaAlta and FechaUltMod are not nullable and start at
        /// DateTime.MinValue, so for them an unset value cannot be told apart from a set one by
        /// null.
        /// </summary>
        private DateTime? fechaRetiro;
        private DateTime fechaMatricula;
        private string observaciones;
        private bool aceptoContrato;
        private bool matriculaLibre;
        private string origenMatricula;
        /// <summary>
        /// EstadoID may be compared with gcAceptado, but nothing in this class sets it to that
        /// value. A new instance has EstadoID null.
        /// </summary>
        private string estadoId;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaId;
        private int usuarioModId;
        private Int16 sucursalId;
        private string empresaId;
        /// <summary>
        /// alumno and alumnoId are separate fields: setting Alumno does not update AlumnoID, and
        /// setting AlumnoID does not update Alumno.
        /// </summary>
        private Alumno alumno;
        private List<MatriculaDetalle> matriculaDetalle;
        private List<PlanPagoAlumno> planPagoAlumno;
        private List<TramiteInasistencia> tramiteInasistencia;

        #endregion

        /// <summary>
        /// Creating the lists here lets callers Add to MatriculaDetalle, PlanPagoAlumno and
        /// TramiteInasistencia without a null check. The setters accept null, though, and a list
        /// set to null makes a later Add throw NullReferenceException.
        /// </summary>
        public Matricula()
        { MatriculaDetalle = new List<MatriculaDetalle>();
PlanPagoAlumno = new List<PlanPagoAlumno>();
TramiteInasistencia = new List<TramiteInasistencia>(); }
       #region Propiedades
        public int MatriculaID
        { get { return matriculaId; } set { matriculaId = value; } }
        public byte TipoMatriculaID
        { get { return tipoMatriculaId; } set { tipoMatriculaId = value; } }
        public int AlumnoID
        { get { return alumnoId; } set { alumnoId = value; } }
        public Int16 PeriodoID
        { get { return periodoId; } set { periodoId = value; } }
        public Int16 CarreraID
        { get { return carreraId; } set { carreraId = value; } }
        public byte SemestreID
        { get { return semestreId; } set { semestreId = value; } }
        public byte TurnoID
        { get { return turnoId; } set { turnoId = value; } }
        public string SeccionID
        { get { return seccionId; } set { seccionId = value; } }
        public string CondicionID
        { get { return condicionId; } set { condicionId = value; } }
        public string ModoEstudioID
        { get { return modoEstudioId; } set { modoEstudioId = value; } }
        public Int16 PensunID
        { get { return pensunId; } set { pensunId = value; } }
        public int PlanEstudiosID
        { get { return planEstudiosId; } set { planEstudiosId = value; } }
        public byte MotivoRetiroID
        { get { return motivoRetiroId; } set { motivoRetiroId = value; } }
        public DateTime? FechaRetiro
        { get { return fechaRetiro; } set { fechaRetiro = value; } }
        public DateTime FechaMatricula
        { get { return fechaMatricula; } set { fechaMatricula = value; } }
        public string Observaciones
        { get { return observaciones; } set { observaciones = value; } }
        public bool AceptoContrato
        { get { return aceptoContrato; } set { aceptoContrato = value; } }
        public bool MatriculaLibre
        { get { return matriculaLibre; } set { matriculaLibre = value; } }
        public string OrigenMatricula
        { get { return origenMatricula; } set { origenMatricula = value; } }
        public string EstadoID
        { get { return estadoId; } set { estadoId = value; } }
        public DateTime FechaAlta
        { get { return fechaAlta; } set { fechaAlta = value; } }
        public DateTime FechaUltMod
        { get { return fechaUltMod; } set { fechaUltMod = value; } }
        public int UsuarioAltaID
        { get { return usuarioAltaId; } set { usuarioAltaId = value; } }
        public int UsuarioModID
        { get { return usuarioModId; } set { usuarioModId = value; } }
        public Int16 SucursalID
        { get { return sucursalId; } set { sucursalId = value; } }
        public string EmpresaID
        { get { return empresaId; } set { empresaId = value; } }

        public Alumno Alumno
        { get { return alumno; } set { alumno = value; } }
        /// <summary>
        /// Adding a MatriculaDetalle to this list sets neither its Matricula nor its MatriculaID,
        /// so callers must set both to keep the two directions in step.
        /// </summary>
        public List<MatriculaDetalle> MatriculaDetalle
        { get { return matriculaDetalle; } set { matriculaDetalle = value; } }
        public List<PlanPagoAlumno> PlanPagoAlumno
        { get { return planPagoAlumno; } set { planPagoAlumno = value; } }
        public List<TramiteInasistencia> TramiteInasistencia
        { get { return tramiteInasistencia; } set { tramiteInasistencia = value; } }
        #endregion
    }
}
