using System;

namespace PeldeZa
{
    /// <summary>
    /// Representa los permisos del personal sobre un trámite.
    /// </summary>
    public class PermisosTramite
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PermisosTramite"/>.
        /// </summary>
        public PermisosTramite()
        {
        }
        /// <summary>
        /// These are per-staff permissions on a procedure, identified by the string CodigoTramite
        /// rather than by a numeric ID.
        /// </summary>
        private int permisosTramiteID;
        /// <summary>
        /// This is a string key, so comparisons depend on exact case and spacing unless the caller
        /// normalizes them.
        /// </summary>
        private string codigoTramite;
        private int personalID;
        /// <summary>
        /// This single flag marks whether the staff member approves; it defaults to false, which
        /// means no approval right.
        /// </summary>
        private bool apruebaSN;
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        /// <summary>
        /// In this class the audit user IDs are ints, while the other entities use strings. They
        /// need converting when compared with those user IDs, and 0 means unset.
        /// </summary>
        private int usuarioAltaID;
        private int usuarioModID;
        /// <summary>
        /// The branch and company fields are the same pair carried by every other entity here.
        /// </summary>
        private short sucursalID;
        private string empresaID;

        /// <summary>
        /// Obtiene o establece el identificador del permiso del trámite.
        /// </summary>
        public int PermisosTramiteID { get => permisosTramiteID; set => permisosTramiteID = value; }

        /// <summary>
        /// Obtiene o establece el código del trámite correspondiente.
        /// </summary>
        public string CodigoTramite { get => codigoTramite; set => codigoTramite = value; }

        /// <summary>
        /// Obtiene o establece el identificador del personal asociado.
        /// </summary>
        public int PersonalID { get => personalID; set => personalID = value; }

        /// <summary>
        /// Indica si el personal aprueba el trámite.
        /// </summary>
        public bool ApruebaSN { get => apruebaSN; set => apruebaSN = value; }

        /// <summary>
        /// Obtiene o establece la fecha de alta del permiso.
        /// </summary>
        public System.DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }

        /// <summary>
        /// Obtiene o establece la última fecha de modificación del permiso.
        /// </summary>
        public System.DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }

        /// <summary>
        /// Obtiene o establece el identificador del usuario que realizó el alta.
        /// </summary>
        public int UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del usuario que realizó la última modificación.
        /// </summary>
        public int UsuarioModID { get => usuarioModID; set => usuarioModID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la sucursal.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa asociada.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }
    }
}
