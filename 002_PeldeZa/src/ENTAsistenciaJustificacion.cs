/*
 * Holds one justificacion entry for a student as plain fields behind get/set properties. It
 * combines an AlumnoID and a Fecha with a placement (PeriodoID, CarreraID, SemestreID, MateriaID,
 * TurnoID, SeccionID), a PersonalID and the justificacion text. It also holds an optional
 * FechaDesde/FechaHasta range plus estado, audit, sucursal and empresa values. The class enforces
 * no rule among these fields and only stores what callers assign.
 */
using System;

namespace PeldeZa
{
    public class ENTAsistenciaJustificacion
    {
        private Int32 vJustificacionID;
        private Int32 vAlumnoID;
        private DateTime vFecha;
        private Int16 vPeriodoID;
        private Int16 vCarreraID;
        /// <summary>
        /// SemestreID and TurnoID are Byte (0 to 255), while PeriodoID, CarreraID and MateriaID are
        /// Int16. In an unchecked context (Byte)300 stores 44, because 300 minus 256 is 44.
        /// </summary>
        private Byte vSemestreID;
        private Int16 vMateriaID;
        private Byte vTurnoID;
        /// <summary>
        /// SeccionID is a string, so it starts as null, unlike the numeric placement keys beside
        /// it, which start at 0.
        /// </summary>
        private String vSeccionID;
        private Int32 vPersonalID;
        private String vJustificacion;
        /// <summary>
        /// FechaDesde and FechaHasta are Nullable&lt;DateTime&gt;, so null means no value was
        /// given. Fecha, FechaAlta and FechaUltMod are different: they can never be null and read
        /// as DateTime.MinValue until set.
        /// </summary>
        private Nullable<DateTime> vFechaDesde;
        /// <summary>
        /// EstadoID is declared between the two range fields, but it is a separate string unrelated
        /// to them.
        /// </summary>
        private String vEstadoID;
        /// <summary>
        /// No check keeps FechaHasta on or after FechaDesde. Either one can be set while the other
        /// stays null.
        /// </summary>
        private Nullable<DateTime> vFechaHasta;
        private DateTime vFechaAlta;
        private DateTime vFechaUltMod;
        private String vUsuarioAltaID;
        private String vUsuarioModID;
        private Int16 vSucursalID;
        private String vEmpresaID;


        public ENTAsistenciaJustificacion()
        {
        }

        public Int32 JustificacionID
        {
            get { return this.vJustificacionID; }
            set { this.vJustificacionID = value; }
        }

        public Int32 AlumnoID
        {
            get { return this.vAlumnoID; }
            set { this.vAlumnoID = value; }
        }

        public DateTime Fecha 
        {
            get { return this.vFecha; }
            set { this.vFecha = value; }
        }

        public Int16 PeriodoID 
        {
            get { return this.vPeriodoID; }
            set { this.vPeriodoID = value; }
        }

        public Int16 CarreraID 
        {
            get { return this.vCarreraID; }
            set { this.vCarreraID = value; }
        }

        public Byte SemestreID 
        {
            get { return this.vSemestreID; }
            set { this.vSemestreID = value; }
        }

        public Int16 MateriaID 
        {
            get { return this.vMateriaID; }
            set { this.vMateriaID = value; }
        }

        public Byte TurnoID 
        {
            get { return this.vTurnoID; }
            set { this.vTurnoID = value; }
        }

        public String SeccionID 
        {
            get { return this.vSeccionID; }
            set { this.vSeccionID = value; }
        }

        public Int32 PersonalID 
        {
            get { return this.vPersonalID; }
            set { this.vPersonalID = value; }
        }

        public String Justificacion 
        {
            get { return this.vJustificacion; }
            set { this.vJustificacion = value; }
        }

        /// <summary>
        /// Test HasValue, or compare to null, before reading .Value. Reading .Value on a null
        /// Nullable&lt;DateTime&gt; throws InvalidOperationException.
        /// </summary>
        public Nullable<DateTime> FechaDesde 
        {
            get { return this.vFechaDesde; }
            set { this.vFechaDesde = value; }
        }

        public String EstadoID 
        {
            get { return this.vEstadoID; }
            set { this.vEstadoID = value; }
        }

        public Nullable<DateTime> FechaHasta 
        {
            get { return this.vFechaHasta; }
            set { this.vFechaHasta = value; }
        }

        public DateTime FechaAlta 
        {
            get { return this.vFechaAlta; }
            set { this.vFechaAlta = value; }
        }

        public DateTime FechaUltMod 
        {
            get { return this.vFechaUltMod; }
            set { this.vFechaUltMod = value; }
        }

        public String UsuarioAltaID 
        {
            get { return this.vUsuarioAltaID; }
            set { this.vUsuarioAltaID = value; }
        }

        public String UsuarioModID 
        {
            get { return this.vUsuarioModID; }
            set { this.vUsuarioModID = value; }
        }

        public Int16 SucursalID 
        {
            get { return this.vSucursalID; }
            set { this.vSucursalID = value; }
        }

        public String EmpresaID 
        {
            get { return this.vEmpresaID; }
            set { this.vEmpresaID = value; }
        }
    }
}
