/*
 * Keeps six values, including an Int32 PersonalID next to a NombresPersonal string, behind get/set
 * properties that add no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPermisosTramite
    {
        private Int32 _PermisosTramiteID;
        private String _CodigoTramite;
        private Int32 _PersonalID;
        /// <summary>
        /// A Boolean has no null state, so an unset value reads as false, the same as an explicit
        /// false.
        /// </summary>
        private Boolean _ApruebaSN;
        private String _Descripcion;
        private String _NombresPersonal;

        /// <summary>
        /// Leaves CodigoTramite, Descripcion and NombresPersonal null until set.
        /// </summary>
        public uspGetPermisosTramite() { }

        public Int32 PermisosTramiteID { get { return _PermisosTramiteID; } set { _PermisosTramiteID = value; } }
        public String CodigoTramite { get { return _CodigoTramite; } set { _CodigoTramite = value; } }
        public Int32 PersonalID { get { return _PersonalID; } set { _PersonalID = value; } }
        public Boolean ApruebaSN { get { return _ApruebaSN; } set { _ApruebaSN = value; } }
        public String Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
        public String NombresPersonal { get { return _NombresPersonal; } set { _NombresPersonal = value; } }
    }
}
