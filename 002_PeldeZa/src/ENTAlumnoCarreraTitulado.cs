/*
 * Carries fields for one AlumnoCarreraID, AlumnoID and CarreraID, with DataAnnotations rules that
 * apply only when a validator runs, since the setters accept any value. The two byte IDs rely on
 * Range to reject their default of 0, and the two text fields rely on Required to reject blanks.
 * FechaTitulacion has no rule, so it may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoCarreraTitulado
    {
        #region Atributos

        private int _AlumnoCarreraID;
        private int _AlumnoID;
        private Int16 _CarreraID;
        private byte _TipoSustentacionID;
        private byte _ModalidadSustentacionID;
        private string _NroTituloInstitucion;
        private Nullable<DateTime> _FechaTitulacion;
        private string _NombreProyecto;
        private string _Comentario;
        private string _TituladoSiNo;
        private DateTime _FechaUltMod;
        private string _UsuarioModID;
        private Int16 _SucursalID;
        /// <summary>
        /// EmpresaID is a string here, unlike the int used in ENTAlumnoCarrera.
        /// </summary>
        private string _EmpresaID;

        #endregion

        #region Propiedades

        public int AlumnoCarreraID
        {
            get { return _AlumnoCarreraID; }
            set { _AlumnoCarreraID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public Int16 CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        /// <summary>
        /// A byte is never null, so Required cannot fail, and Range rejects 0, so with a byte
        /// stopping at 255 every value from 1 to 255 passes.
        /// </summary>
        [Required(ErrorMessage="Digite el tipo de sustentación")]
        [Range(1,int.MaxValue,ErrorMessage="Digite el tipo de sustentación")]
        public byte TipoSustentacionID
        {
            get { return _TipoSustentacionID; }
            set { _TipoSustentacionID = value; }
        }

        /// <summary>
        /// Uses the same pairing as TipoSustentacionID: 0 fails, and 1 to 255 pass.
        /// </summary>
        [Required(ErrorMessage="Digite la modalidad de sustentación")]
        [Range(1,int.MaxValue,ErrorMessage="Digite la modalidad de sustentación")]
        public byte ModalidadSustentacionID
        {
            get { return _ModalidadSustentacionID; }
            set { _ModalidadSustentacionID = value; }
        }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text.
        /// </summary>
        [Required(ErrorMessage="Digite el número de título")]
        public string NroTituloInstitucion
        {
            get { return _NroTituloInstitucion; }
            set { _NroTituloInstitucion = value; }
        }

        /// <summary>
        /// There is no Required here, unlike FechaBachiller in ENTAlumnoCarreraBachiller, so a null
        /// FechaTitulacion passes validation.
        /// </summary>
        public Nullable<DateTime> FechaTitulacion
        {
            get { return _FechaTitulacion; }
            set { _FechaTitulacion = value; }
        }

        /// <summary>
        /// As with NroTituloInstitucion, a blank or whitespace-only project name fails.
        /// </summary>
        [Required(ErrorMessage="Digite el nombre del proyecto")]
        public string NombreProyecto
        {
            get { return _NombreProyecto; }
            set { _NombreProyecto = value; }
        }

        public string Comentario
        {
            get { return _Comentario; }
            set { _Comentario = value; }
        }

        /// <summary>
        /// TituladoSiNo is free text with no attribute, so validation accepts any value, including
        /// null.
        /// </summary>
        public string TituladoSiNo
        {
            get { return _TituladoSiNo; }
            set { _TituladoSiNo = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        #endregion



        
    }
}
