/*
 * Holds one incident note against a student. It records where the note sits by PeriodoID,
 * SemestreID, CarreraID, MateriaID, TurnoID, SeccionID and GrupoID, and it carries audit fields.
 * All properties pass straight through to private fields. Three string properties carry Required,
 * so a DataAnnotations validator reports the message of each one that is null, empty or only
 * whitespace.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoIncidencia
    {
        private int _AlumnoIncidenciaID;
        private int _AlumnoID;
        /// <summary>
        /// Non-nullable, so an unset FechaIncidencia reads as default(DateTime), and no Required
        /// check could catch it.
        /// </summary>
        private DateTime _FechaIncidencia;
        private string _TipoIncidenciaID;
        private string _TipoAtencionID;
        private string _DescripcionIncidencia;
        /// <summary>
        /// An int with no attribute, so an unset value reads as 0 and passes validation.
        /// </summary>
        private int _PersonaEncargadaID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// EstadoID and TipoIngresoID have no checks, so null or any text is accepted.
        /// </summary>
        private string _EstadoID;
        private string _TipoIngresoID;
        private short _PeriodoID;
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// GrupoID is an int and SeccionID is a string. They are stored independently, and nothing
        /// here keeps them consistent.
        /// </summary>
        private int _GrupoID;
        private short _SucursalID;
        private string _EmpresaID;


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

        /// <summary>
        /// Each of these three checks reports on its own, so a form with all three left blank
        /// yields three separate messages.
        /// </summary>
        [Required(ErrorMessage = "Seleccione el tipo de anotación")]
        public string TipoIncidenciaID
        {
            get { return _TipoIncidenciaID; }
            set { _TipoIncidenciaID = value; }
        }

        [Required(ErrorMessage = "Seleccione el tipo de atención")]
        public string TipoAtencionID
        {
            get { return _TipoAtencionID; }
            set { _TipoAtencionID = value; }
        }

        /// <summary>
        /// A description made only of spaces fails this check, just like an empty one.
        /// </summary>
        [Required(ErrorMessage = "Debe describir la anotación")]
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

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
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

        public int GrupoID
        {
            get { return _GrupoID; }
            set { _GrupoID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
