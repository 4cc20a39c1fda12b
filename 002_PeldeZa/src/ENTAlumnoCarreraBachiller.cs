/*
 * Carries a bachiller code and date for one AlumnoCarreraID, AlumnoID and CarreraID, with
 * DataAnnotations attributes that take effect only when a validator reads them. The setters
 * themselves accept any value. Only CodigoBachiller and FechaBachiller carry rules, so the other
 * fields pass validation whatever they hold.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTAlumnoCarreraBachiller
    {
        #region ATRIBUTOS

        private int _AlumnoCarreraID;
        private int _AlumnoID;
        private Int16 _CarreraID;
        private string _CodigoBachiller;
        private Nullable<DateTime> _FechaBachiller;
        private string _BachillerSiNo;
        private DateTime _FechaUltMod;
        private string _UsuarioModID;
        private Int16 _SucursalID;
        /// <summary>
        /// EmpresaID is a string here, unlike the int used in ENTAlumnoCarrera.
        /// </summary>
        private string _EmpresaID;

        #endregion

        #region  PROPIEDADES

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
        /// Required rejects null, an empty string and whitespace-only text such as "  ", so a blank
        /// form field fails with this message.
        /// </summary>
        [Required(ErrorMessage="Digite el código de bachiller")]
        public string CodigoBachiller
        {
            get { return _CodigoBachiller; }
            set { _CodigoBachiller = value; }
        }

        /// <summary>
        /// Because the type is Nullable&lt;DateTime&gt;, Required can fail here: null fails, while
        /// any date, even DateTime.MinValue, passes.
        /// </summary>
        [Required(ErrorMessage="Seleccione la fecha de bachiller")]
        public Nullable<DateTime> FechaBachiller
        {
            get { return _FechaBachiller; }
            set { _FechaBachiller = value; }
        }

        public string BachillerSiNo
        {
            get { return _BachillerSiNo; }
            set { _BachillerSiNo = value; }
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
