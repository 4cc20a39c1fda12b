namespace PeldeZa
{
    /// <summary>
    /// Representa la configuración de permisos de un personal sobre un proceso.
    /// </summary>
    public class Permisos
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Permisos"/>.
        /// </summary>
        public Permisos()
        {
        }
        /// <summary>
        /// This is one row per permission, tying a staff member and a role to a process. Nothing
        /// here makes the (process, staff, role) combination unique.
        /// </summary>
        private int permisoID;
        private int procesoID;
        private int personalID;
        /// <summary>
        /// The role is a short, the same width as it has in PermisosSub.
        /// </summary>
        private short rolID;
        /// <summary>
        /// The four action flags are independent and all default to false, so a new record grants
        /// nothing until they are set. Having Alta without Consulta is not blocked here.
        /// </summary>
        private bool alta;
        private bool baja;
        private bool modificacion;
        private bool consulta;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Proceso is null until it is assigned, even when ProcesoID is set.
        /// </summary>
        private Proceso proceso;

        /// <summary>
        /// Obtiene o establece el identificador del permiso.
        /// </summary>
        public int PermisoID { get => permisoID; set => permisoID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del proceso asociado.
        /// </summary>
        public int ProcesoID { get => procesoID; set => procesoID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del personal.
        /// </summary>
        public int PersonalID { get => personalID; set => personalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del rol asociado.
        /// </summary>
        public short RolID { get => rolID; set => rolID = value; }

        /// <summary>
        /// Indica si el personal tiene permiso de alta en el proceso.
        /// </summary>
        public bool Alta { get => alta; set => alta = value; }

        /// <summary>
        /// Indica si el personal tiene permiso de baja en el proceso.
        /// </summary>
        public bool Baja { get => baja; set => baja = value; }

        /// <summary>
        /// Indica si el personal tiene permiso de modificación en el proceso.
        /// </summary>
        public bool Modificacion { get => modificacion; set => modificacion = value; }

        /// <summary>
        /// Indica si el personal tiene permiso de consulta en el proceso.
        /// </summary>
        public bool Consulta { get => consulta; set => consulta = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la sucursal.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa asociada.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }

        /// <summary>
        /// Obtiene o establece el proceso asociado al permiso.
        /// </summary>
        public Proceso Proceso { get => proceso; set => proceso = value; }
    }
}
