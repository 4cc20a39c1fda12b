/*
 * Holds one carrera row as plain properties; TipoCarreraID, TipoPlanID and TipoGestionID each come
 * with a matching DescriTipo text field, so the code and its text travel together.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCarrera_Result
    {
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public string DescriTipoCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string DescriTipoPlan { get; set; }
        public string TipoGestionID { get; set; }
        public string DescriTipoPlanAux { get; set; }
        public string DescriTipoGestion { get; set; }
        public string NroAutCarrera { get; set; }
        public Nullable<System.DateTime> FechaAutCarrera { get; set; }
        /// <summary>
        /// CantUnidadesXDefecto and CantPerXGrupoPedido are Nullable&lt;byte&gt;, holding 0–255 or
        /// null.
        /// </summary>
        public Nullable<byte> CantUnidadesXDefecto { get; set; }
        public Nullable<byte> CantPerXGrupoPedido { get; set; }
    }
}
