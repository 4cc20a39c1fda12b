/*
 * A generic row of string fields keyed by RegID, with a title flag, optional ordering and
 * visibility, and no logic of its own.
 */
namespace TalreNia
{
    public class TablaGenerica
    {
        public int RegID { get; set; }

        public bool CampoTitulo { get; set; }

        public string Identificador { get; set; }

        public string CampoID { get; set; }

        public string Descripcion { get; set; }

        public string Valor { get; set; }

        public string Valor2 { get; set; }

        /// <summary>
        /// Being byte?, this holds 0 to 255 or null; ordering beyond 255 entries cannot be
        /// expressed.
        /// </summary>
        public byte? Orden { get; set; }

        public string DescripcionAux { get; set; }

        public bool? Visible { get; set; }

        public short? SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }
}
