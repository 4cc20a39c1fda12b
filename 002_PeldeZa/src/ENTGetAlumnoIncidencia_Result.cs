/*
 * Holds one student incident record as a flat set of read/write properties, each a plain
 * pass-through to its own private field with no validation and no computed values. The record
 * mixes numeric and string keys (student, responsible person, period, career, subject, shift,
 * group, section, state) with display texts such as NombresAlumno, NombrePeriodo or
 * DescripcionTipoIncidencia. Nothing in the class keeps a key and its text consistent, so a caller
 * that changes one must update the other itself.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAlumnoIncidencia_Result
    {
        private int _AlumnoIncidenciaID;
        private int _AlumnoID;
        /// <summary>
        /// Non-nullable DateTime, so an unassigned FechaIncidencia reads as DateTime.MinValue
        /// rather than null, and "not set" cannot be told apart from that date through this field.
        /// </summary>
        private DateTime _FechaIncidencia;
        private string _TipoIncidenciaID;
        private string _TipoAtencionID;
        private string _DescripcionIncidencia;
        /// <summary>
        /// PersonaEncargadaID is an int key, while the UsuarioAltaID below is a string; the two are
        /// not interchangeable without a conversion.
        /// </summary>
        private int _PersonaEncargadaID;
        private string _NombresAlumno;
        private string _NombresPersonal;
        private string _TipoIngresoID;
        /// <summary>
        /// PeriodoID, CarreraID and MateriaID are short (-32768 to 32767), while SemestreID and
        /// TurnoID are byte (0 to 255). An int source needs an explicit cast, and in an unchecked
        /// context (byte)300 silently becomes 44 instead of failing.
        /// </summary>
        private short _PeriodoID;
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        private string _EstadoID;
        private int _GrupoID;
        private string _UsuarioAltaID;
        private string _NombrePeriodo;
        private string _NombreCarrera;
        private string _NombreMateria;
        private string _NombreTurno;
        private string _AliasSeccion;
        /// <summary>
        /// Like FechaIncidencia, FechaProxMonitoreo is non-nullable and reads as DateTime.MinValue
        /// until a value is assigned.
        /// </summary>
        private DateTime _FechaProxMonitoreo;
        private string _DescripcionTipoIncidencia;
        private string _DescripcionTipoAtencion;
        private string _DescripcionMatricula;

        /// <summary>
        /// Leaves every field at its default: 0 for the numeric keys, null for the strings and
        /// DateTime.MinValue for both dates. The object gets its data afterwards through the
        /// setters.
        /// </summary>
        public ENTGetAlumnoIncidencia_Result()
        {

        }
        public int AlumnoIncidenciaID
        {
            get { return _AlumnoIncidenciaID; }
            set { _AlumnoIncidenciaID = value; }
        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public DateTime FechaIncidencia
        {
            get { return _FechaIncidencia; }
            set { _FechaIncidencia = value; }
        }
        public string TipoIncidenciaID
        {
            get { return _TipoIncidenciaID; }
            set { _TipoIncidenciaID = value; }
        }
        public string TipoAtencionID
        {
            get { return _TipoAtencionID; }
            set { _TipoAtencionID = value; }
        }
        public string DescripcionIncidencia
        {
            get { return _DescripcionIncidencia; }
            set { _DescripcionIncidencia = value; }
        }
        public int PersonaEncargadaID
        {
            get { return _PersonaEncargadaID; }
            set { _PersonaEncargadaID = value; }
        }
        public string NombresAlumno
        {
            get { return _NombresAlumno; }
            set { _NombresAlumno = value; }
        }
        public string NombresPersonal
        {
            get { return _NombresPersonal; }
            set { _NombresPersonal = value; }
        }
        public string TipoIngresoID
        {
            get { return _TipoIngresoID; }
            set { _TipoIngresoID = value; }
        }
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }
        public int GrupoID
        {
            get { return _GrupoID; }
            set { _GrupoID = value; }
        }
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string NombrePeriodo
        {
            get { return _NombrePeriodo; }
            set { _NombrePeriodo = value; }
        }
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }
        public string NombreTurno
        {
            get { return _NombreTurno; }
            set { _NombreTurno = value; }
        }
        public string AliasSeccion
        {
            get { return _AliasSeccion; }
            set { _AliasSeccion = value; }
        }


        public DateTime FechaProxMonitoreo
        {
            get { return _FechaProxMonitoreo; }
            set { _FechaProxMonitoreo = value; }
        }
        public string DescripcionTipoIncidencia
        {
            get { return _DescripcionTipoIncidencia; }
            set { _DescripcionTipoIncidencia = value; }
        }
        public string DescripcionTipoAtencion
        {
            get { return _DescripcionTipoAtencion; }
            set { _DescripcionTipoAtencion = value; }
        }
        public string DescripcionMatricula
        {
            get { return _DescripcionMatricula; }
            set { _DescripcionMatricula = value; }
        }
    }
}
