/*
 * Holds one line of a study plan as a plain data object: the subject, teacher, classroom, hour
 * load, audit stamps, course state and closing data, and display values such as names, colour and
 * a selection flag. Every member is a private field behind a get/set property. No property checks,
 * converts or derives anything. Nothing links the fields to each other, so values are only as
 * consistent as the code that fills them.
 */
using System;
using System.Drawing;

namespace PeldeZa
{
    public class ENTPlanEstudiosDetalle
    {
        private int iPlanEstudiosDetalleID;
        private int iPlanEstudiosID;
        /// <summary>
        /// A short holds -32768 to 32767. A subject id outside that range cannot be stored here
        /// without a cast, even though the plan and plan-line ids are ints.
        /// </summary>
        private short iMateriaID;
        private int iDocenteID;
        private short iAulaID;
        /// <summary>
        /// The semester and weekly hour counts are stored separately. Nothing computes one from the
        /// other or checks that they agree.
        /// </summary>
        private short iHorasSemestre;
		private short iHorasSemana;
		/// <summary>
		/// A non-nullable DateTime. It reads as DateTime.MinValue until something assigns it, so
		/// "not set" cannot be told apart from that date.
		/// </summary>
		private DateTime iFechaAlta;
		private DateTime iFechaUltMod;
		private string sUsuarioAltaID;
		private string sUsuarioModID;
        /// <summary>
        /// Session length is split into whole hours and minutes with no normalisation. For example,
        /// 1 and 90 is accepted as is and is not turned into 2 and 30.
        /// </summary>
        private short iHorasSesion;
        private short iMinutosSesion;
        private string sEstadoCursoID;
        private string sMotivoCierreID;
        private bool bCierreAutomatico;
        /// <summary>
        /// Unlike the two dates below, this one is not nullable. A group that was never closed
        /// still reads DateTime.MinValue here.
        /// </summary>
        private DateTime iFechaCierreGrupo;
        /// <summary>
        /// A nullable start and end. Null means no value; the class does not check that the start
        /// comes before the end.
        /// </summary>
        private DateTime? iFechaIniSubsa;
        private DateTime? iFechaFinSubsa;
        /// <summary>
        /// An int with no nullable form, so an absent second teacher can only show up as 0, the
        /// default.
        /// </summary>
        private int iDocenteIDAlt;
        private decimal dCreditos;
        private short iSucursalID;
        private string sEmpresaID;
        /// <summary>
        /// These names are stored next to the ids they match but are never looked up. Changing
        /// MateriaID or DocenteID leaves these strings stale until they are set again.
        /// </summary>
        private string sNombreMateria;
        private string sNombrePersona;
        private string sNombrePersonaAlt;
        /// <summary>
        /// Defaults to Color.Empty, the default value of the System.Drawing.Color struct, until
        /// assigned. Its use of System.Drawing ties this type to that library.
        /// </summary>
        private Color iColorMateria;
        /// <summary>
        /// A plain flag, false by default, that is kept in memory with the other values and not
        /// derived from them.
        /// </summary>
        private bool bSeleccionado;

        public int PlanEstudiosDetalleID
        {
            get { return iPlanEstudiosDetalleID; }
            set { iPlanEstudiosDetalleID = value; }
        }
        public int PlanEstudiosID
        {
            get { return iPlanEstudiosID; }
            set { iPlanEstudiosID = value; }
        }
        public short MateriaID
        {
            get { return iMateriaID; }
            set { iMateriaID = value; }
        }
        public int DocenteID
        {
            get { return iDocenteID; }
            set { iDocenteID = value; }
        }
        public short AulaID
        {
            get { return iAulaID; }
            set { iAulaID = value; }
        }
        public short HorasSemestre
        {
            get { return iHorasSemestre; }
            set { iHorasSemestre = value; }
        }
        public short HorasSemana
        {
            get { return iHorasSemana; }
            set { iHorasSemana = value; }
        }
        public DateTime FechaAlta
        {
            get { return iFechaAlta; }
            set { iFechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return iFechaUltMod; }
            set { iFechaUltMod = value; }
        }
        public string UsuarioAltaID
        {
            get { return sUsuarioAltaID; }
            set { sUsuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return sUsuarioModID; }
            set { sUsuarioModID = value; }
        }



        public short HorasSesion
        {
            get { return iHorasSesion; }
            set { iHorasSesion = value; }
        }
        public short MinutosSesion
        {
            get { return iMinutosSesion; }
            set { iMinutosSesion = value; }
        }
        public string EstadoCursoID
        {
            get { return sEstadoCursoID; }
            set { sEstadoCursoID = value; }
        }
        public string MotivoCierreID
        {
            get { return sMotivoCierreID; }
            set { sMotivoCierreID = value; }
        }
        public bool CierreAutomatico
        {
            get { return bCierreAutomatico; }
            set { bCierreAutomatico = value; }
        }
        public DateTime FechaCierreGrupo
        {
            get { return iFechaCierreGrupo; }
            set { iFechaCierreGrupo = value; }
        }
        public DateTime? FechaIniSubsa
        {
            get { return iFechaIniSubsa; }
            set { iFechaIniSubsa = value; }
        }
        public DateTime? FechaFinSubsa
        {
            get { return iFechaFinSubsa; }
            set { iFechaFinSubsa = value; }
        }
        public int DocenteIDAlt
        {
            get { return iDocenteIDAlt; }
            set { iDocenteIDAlt = value; }
        }
        public decimal Creditos
        {
            get { return dCreditos; }
            set { dCreditos = value; }
        }
        public short SucursalID
        {
            get { return iSucursalID; }
            set { iSucursalID = value; }
        }
        public string EmpresaID
        {
            get { return sEmpresaID; }
            set { sEmpresaID = value; }
        }
        public string NombreMateria
        {
            get { return sNombreMateria; }
            set { sNombreMateria = value; }
        }
        public string NombrePersona
        {
            get { return sNombrePersona; }
            set { sNombrePersona = value; }
        }
        public string NombrePersonaAlt
        {
            get { return sNombrePersonaAlt; }
            set { sNombrePersonaAlt = value; }
        }
        public Color ColorMateria
        {
            get { return iColorMateria; }
            set { iColorMateria = value; }
        }
        public bool Seleccionado
        {
            get { return bSeleccionado; }
            set { bSeleccionado = value; }
        }
    }
}
