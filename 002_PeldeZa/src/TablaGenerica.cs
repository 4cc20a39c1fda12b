using System;
namespace PeldeZa
{
    /// <summary>
    /// TablaGenerica
    /// </summary>
    public class TablaGenerica
    {
        /// <summary>
        /// Constructor TablaGenerica
        /// </summary>		
        public TablaGenerica() { }
        /// <summary>
        /// ID interno del registro
        /// </summary>
        public int RegID { get; set; }
        /// <summary>
        /// ID de la lista
        /// </summary>
        public bool CampoTitulo { get; set; }
        /// <summary>
        /// Identificador empleado para la lista
        /// </summary>
        public String Identificador { get; set; }
        /// <summary>
        /// campo id de la lista
        /// </summary>
        public String CampoID { get; set; }
        /// <summary>
        /// campo valor de la lista
        /// </summary>
        public String Descripcion { get; set; }
        /// <summary>
        /// Campo valor 1 o principal
        /// </summary>
        public String Valor { get; set; }
        /// <summary>
        /// Campo valor 2
        /// </summary>
        public String Valor2 { get; set; }
        /// <summary>
        /// Campo de ordenamiento
        /// </summary>
        public byte Orden { get; set; }
        /// <summary>
        /// Campo de descripción auxiliar
        /// </summary>
        public String DescripcionAux { get; set; }
        /// <summary>
        /// Campo visible (si/no)
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// campo id de la sucursal
        /// </summary>
        public short SucursalID { get; set; }
        /// <summary>
        /// campo de auditoria
        /// </summary>
        public String EmpresaID { get; set; }
    }
}
