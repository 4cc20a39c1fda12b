namespace PeldeZa
{
    /// <summary>Entidad PedidoRangoCantidad</summary>
    public class PedidoRangoCantidad
    {
        private short rangoID;
        /// <summary>Id de rango. Obligatorio</summary>
        public short RangoID
        {
            get { return rangoID; }
            set { rangoID = value; }
        }
        /// <summary>
        /// Short caps each count at 32767; all three counts are stored, not derived.
        /// </summary>
        private short cantAlumnos;
        /// <summary>Cantidad de Alumnos. Obligatorio</summary>
        public short CantAlumnos
        {
            get { return cantAlumnos; }
            set { cantAlumnos = value; }
        }
        private short cantAlumnosXGrupo;
        /// <summary>Cantidad de Alumnos por Grupo. Obligatorio</summary>
        public short CantAlumnosXGrupo
        {
            get { return cantAlumnosXGrupo; }
            set { cantAlumnosXGrupo = value; }
        }
        /// <summary>
        /// Not computed from the other counts: for 30 students and 5 per group a caller must set 6
        /// here itself.
        /// </summary>
        private short cantTotalGrupos;
        /// <summary>Cantidad Total de Grupos. Obligatorio</summary>
        public short CantTotalGrupos
        {
            get { return cantTotalGrupos; }
            set { cantTotalGrupos = value; }
        }
    }
}
