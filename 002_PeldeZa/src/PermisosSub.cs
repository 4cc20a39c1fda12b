namespace PeldeZa
{
    /// <summary>
    /// Representa la configuración de permisos de acceso a un subproceso.
    /// </summary>
    public class PermisosSub
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PermisosSub"/>.
        /// </summary>
        public PermisosSub()
        {
        }
        /// <summary>
        /// These are subprocess permissions. Unlike Permisos, they carry an access type string
        /// instead of four action flags.
        /// </summary>
        private int permisoSubID;
        private int procesoSubID;
        private int personalID;
        private short rolID;
        /// <summary>
        /// The access type is a free-form string code with no validation here; null means none was
        /// given.
        /// </summary>
        private string tipoAccesoID;
        /// <summary>
        /// The authorizing person is stored as an int ID. A value of 0 is the unset default and
        /// cannot be told apart from a real ID of 0.
        /// </summary>
        private int personaAutorizacionID;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// ProcesoSub is null unless it is assigned; it is not loaded from ProcesoSubID.
        /// </summary>
        private ProcesoSub procesoSub;

        /// <summary>
        /// Obtiene o establece el identificador del permiso del subproceso.
        /// </summary>
        public int PermisoSubID { get => permisoSubID; set => permisoSubID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del subproceso asociado.
        /// </summary>
        public int ProcesoSubID { get => procesoSubID; set => procesoSubID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del personal.
        /// </summary>
        public int PersonalID { get => personalID; set => personalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del rol asociado.
        /// </summary>
        public short RolID { get => rolID; set => rolID = value; }

        /// <summary>
        /// Obtiene o establece el tipo de acceso permitido.
        /// </summary>
        public string TipoAccesoID { get => tipoAccesoID; set => tipoAccesoID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la persona que autoriza el permiso.
        /// </summary>
        public int PersonaAutorizacionID { get => personaAutorizacionID; set => personaAutorizacionID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la sucursal.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa asociada.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }

        /// <summary>
        /// Obtiene o establece el subproceso asociado al permiso.
        /// </summary>
        public ProcesoSub ProcesoSub { get => procesoSub; set => procesoSub = value; }
    }
}
