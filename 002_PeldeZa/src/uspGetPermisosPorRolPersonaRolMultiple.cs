/*
 * Declares the same nine fields and properties as uspGetPermisosPorRolPersona, with the same
 * names, types and order. It is a separate class with no shared base, so an instance of one cannot
 * be assigned to a variable of the other, and a change to one class does not carry over to the
 * other.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPermisosPorRolPersonaRolMultiple
    {
        private Int32 _PermisoID;
        private Int32 _ProcesoID;
        private String _NombreProceso;
        private String _DescripcionProceso;
        /// <summary>
        /// Boolean flags default to false, so an object that was never filled reports none of the
        /// four as set.
        /// </summary>
        private Boolean _Alta;
        private Boolean _Baja;
        private Boolean _Modificacion;
        private Boolean _Consulta;
        private String _TipoProceso;

        public uspGetPermisosPorRolPersonaRolMultiple() { }

        public Int32 PermisoID { get { return _PermisoID; } set { _PermisoID = value; } }
        public Int32 ProcesoID { get { return _ProcesoID; } set { _ProcesoID = value; } }
        public String NombreProceso { get { return _NombreProceso; } set { _NombreProceso = value; } }
        public String DescripcionProceso { get { return _DescripcionProceso; } set { _DescripcionProceso = value; } }
        public Boolean Alta { get { return _Alta; } set { _Alta = value; } }
        public Boolean Baja { get { return _Baja; } set { _Baja = value; } }
        public Boolean Modificacion { get { return _Modificacion; } set { _Modificacion = value; } }
        public Boolean Consulta { get { return _Consulta; } set { _Consulta = value; } }
        public String TipoProceso { get { return _TipoProceso; } set { _TipoProceso = value; } }
    }
}
