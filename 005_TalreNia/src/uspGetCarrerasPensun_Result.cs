/*
 * Holds one carrera and pensun row; PensunID, CantidadCuotas and TotalCreditos are non-nullable
 * and read 0 until set, while CarreraID, CantidadSemestres and FechaInicio may be null.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCarrerasPensun_Result
    {
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string CodigoCarrera { get; set; }
        public string TipoGestionID { get; set; }
        public short PensunID { get; set; }
        public Nullable<byte> CantidadSemestres { get; set; }
        public byte CantidadCuotas { get; set; }
        /// <summary>
        /// TotalCreditos is a decimal, so a value such as 120.5 is stored exactly.
        /// </summary>
        public decimal TotalCreditos { get; set; }
        public string TipoDuracionID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public string NombreAbreviado { get; set; }
        public string DescriTipoDuracion { get; set; }
    }
}
