/*
 * Carries the values of one TramiteTipo record in seven private fields exposed through plain
 * get/set properties, with no validation, so any value the field type allows is stored as given.
 */
using System;

namespace PeldeZa
{
    #region Clase ENTTramiteTipo
    public class ENTTramiteTipo
    {
        #region "Propiedades privadas"
        /// <summary>
        /// Int16 limits the ID to -32768..32767; casting a larger int such as (short)40000 gives
        /// -25536 in an unchecked context.
        /// </summary>
        private Int16 _TramiteTipoID;
        private string _Codigo;
        private string _Descripcion;
        /// <summary>
        /// Both flags start false until set, because nothing in the class initializes them.
        /// </summary>
        private Boolean _Editable;
        private Boolean _Web;
        private string _Requisitos;
        /// <summary>
        /// EmpresaID is a string here and, like the other strings, stays null until assigned.
        /// </summary>
        private string _EmpresaID;

        #endregion "Propiedades privadas"

        #region "Propiedades publicas"

        public Int16 TramiteTipoID
        {
            get { return _TramiteTipoID; }
            set { _TramiteTipoID = value; }
        }
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public Boolean Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }
        public Boolean Web
        {
            get { return _Web; }
            set { _Web = value; }
        }
        public string Requisitos
        {
            get { return _Requisitos; }
            set { _Requisitos = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        #endregion "Propiedades publicas"
    }
    #endregion "Clase ENTTramiteTipo"
}
