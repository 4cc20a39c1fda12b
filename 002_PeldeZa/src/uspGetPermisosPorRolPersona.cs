/*
 * Holds nine values, four of them independent Boolean flags named Alta, Baja, Modificacion and
 * Consulta. Each value is read and written through a plain property on its private field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPermisosPorRolPersona
    {
        /// <summary>
        /// The Int32 identifiers allow values beyond the Int16 range used by several other classes
        /// in this namespace.
        /// </summary>
        private Int32 _PermisoID;
        private Int32 _ProcesoID;
        private String _NombreProceso;
        private String _DescripcionProceso;
        /// <summary>
        /// The four flags are separate fields, so any combination can be stored, including all
        /// false or all true, and none is derived from another.
        /// </summary>
        private Boolean _Alta;
        private Boolean _Baja;
        private Boolean _Modificacion;
        private Boolean _Consulta;
        private String _TipoProceso;

        /// <summary>
        /// Flags start false and strings start null until assigned.
        /// </summary>
        public uspGetPermisosPorRolPersona() { }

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
