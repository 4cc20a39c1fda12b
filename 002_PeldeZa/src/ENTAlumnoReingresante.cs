/*
 * Holds one reingreso record for a student as plain fields behind get/set properties. It has no
 * logic, no validation and no links between values. The fields fall into three groups: the
 * current-period values (PeriodoActual through PeriodoActualNombre), FechaReingreso, and a Retiro
 * group for an earlier matricula. Callers fill the object through the empty constructor and the
 * setters, then read it back, and no call order is required.
 */
using System;

namespace PeldeZa
{
    public class ENTAlumnoReingresante
    {
        /// <summary>
        /// PeriodoActual is an Int16 (-32768 to 32767). PeriodoActualNombre is a separate string
        /// and is not derived from this number, so the two can disagree when only one of them is
        /// assigned.
        /// </summary>
        private Int16 vPeriodoActual;
        private Int32 vAlumnoID;
        private string vNombreCompleto;
        private string vNroDocumento;
        private Int32 vMatriculaID;
        private Int16 vCarreraID;
        private string vNombreCarrera;
        /// <summary>
        /// SemestreID and TurnoID are Byte, holding 0 to 255. An int cast to Byte in an unchecked
        /// context wraps, so (Byte)256 stores 0 and (Byte)257 stores 1.
        /// </summary>
        private Byte vSemestreID;
        private Byte vTurnoID;
        private string vSeccionID;
        private string vPeriodoActualNombre;

        /// <summary>
        /// A DateTime field is never null. Until it is set it reads as DateTime.MinValue, and a
        /// reader cannot tell that apart from a real assignment of the same date.
        /// </summary>
        private DateTime vFechaReingreso;

        /// <summary>
        /// PeriodoRetiro and PeriodoRetiroNombre mirror the PeriodoActual pair. They are stored
        /// independently of it, and nothing here compares the two periods.
        /// </summary>
        private Int16 vPeriodoRetiro;
        private string vPeriodoRetiroNombre;
        private DateTime vFechaMatriculaOriginal;
        /// <summary>
        /// MatriculaIDRetiro is held apart from MatriculaID, so the object can carry both numbers
        /// at once. Nothing in the class ties them together or requires them to differ.
        /// </summary>
        private Int32 vMatriculaIDRetiro;
        private string vEstadoMatriculaRetiro;

        public ENTAlumnoReingresante()
        {
        }

        public Int16 PeriodoActual
        {
            get { return this.vPeriodoActual; }
            set { this.vPeriodoActual = value; }
        }

        public Int32 AlumnoID
        {
            get { return this.vAlumnoID; }
            set { this.vAlumnoID = value; }
        }

        public string NombreCompleto
        {
            get { return this.vNombreCompleto; }
            set { this.vNombreCompleto = value; }
        }
        public string NroDocumento
        {
            get { return this.vNroDocumento; }
            set { this.vNroDocumento = value; }
        }
        public Int32 MatriculaID
        {
            get { return this.vMatriculaID; }
            set { this.vMatriculaID = value; }
        }
        public Int16 CarreraID
        {
            get { return this.vCarreraID; }
            set { this.vCarreraID = value; }
        }
        public string NombreCarrera
        {
            get { return this.vNombreCarrera; }
            set { this.vNombreCarrera = value; }
        }
        
        public Byte SemestreID
        {
            get { return this.vSemestreID; }
            set { this.vSemestreID = value; }
        }

        public Byte TurnoID
        {
            get { return this.vTurnoID; }
            set { this.vTurnoID = value; }
        }
        
        public string SeccionID
        {
            get { return this.vSeccionID; }
            set { this.vSeccionID = value; }
        }

        public string PeriodoActualNombre
        {
            get { return this.vPeriodoActualNombre; }
            set { this.vPeriodoActualNombre = value; }
        }
        public DateTime FechaReingreso
        {
            get { return this.vFechaReingreso; }
            set { this.vFechaReingreso = value; }
        }

        public Int16 PeriodoRetiro
        {
            get { return this.vPeriodoRetiro; }
            set { this.vPeriodoRetiro = value; }
        }
        public string PeriodoRetiroNombre
        {
            get { return this.vPeriodoRetiroNombre; }
            set { this.vPeriodoRetiroNombre = value; }
        }
        public DateTime FechaMatriculaOriginal
        {
            get { return this.vFechaMatriculaOriginal; }
            set { this.vFechaMatriculaOriginal = value; }
        }
        public Int32 MatriculaIDRetiro
        {
            get { return this.vMatriculaIDRetiro; }
            set { this.vMatriculaIDRetiro = value; }
        }
        public string EstadoMatriculaRetiro
        {
            get { return this.vEstadoMatriculaRetiro; }
            set { this.vEstadoMatriculaRetiro = value; }
        }
       
        
    }
}
