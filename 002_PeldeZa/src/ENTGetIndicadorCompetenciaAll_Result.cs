/*
 * Represents a competency or indicator entry tied to a subject, a program and a certificate
 * detail, with a parent ID and a selected flag. All properties but one are direct field
 * pass-throughs. DescripcionTipo instead derives a label from TipoID on every read.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetIndicadorCompetenciaAll_Result
    {
        private int IndicadorCompetenciaID_Value;
        private string TipoID_Value;
        private int PadreID_Value;
        private short MateriaID_Value;
        private string NombreIndicadorCompetencia_Value;
        private string NombreMateria_Value;
        private string NombreCapacidadTerminal_Value;
        private short CarreraID_Value;
        private int AlumnoCertificadoDetalleID_Value;
        private bool Seleccionado_Value;
        /// <summary>
        /// Backing field for DescripcionTipo. It starts empty but is overwritten on each read of
        /// that property.
        /// </summary>
        private string blank = string.Empty;

        public ENTGetIndicadorCompetenciaAll_Result() { }

        public int IndicadorCompetenciaID { get => IndicadorCompetenciaID_Value; set => IndicadorCompetenciaID_Value = value; }
        public string TipoID { get => TipoID_Value; set => TipoID_Value = value; }
        public int PadreID { get => PadreID_Value; set => PadreID_Value = value; }
        public short MateriaID { get => MateriaID_Value; set => MateriaID_Value = value; }
        public string NombreIndicadorCompetencia { get => NombreIndicadorCompetencia_Value; set => NombreIndicadorCompetencia_Value = value; }
        public string NombreMateria { get => NombreMateria_Value; set => NombreMateria_Value = value; }
        public string NombreCapacidadTerminal { get => NombreCapacidadTerminal_Value; set => NombreCapacidadTerminal_Value = value; }
        public short CarreraID { get => CarreraID_Value; set => CarreraID_Value = value; }
        public int AlumnoCertificadoDetalleID { get => AlumnoCertificadoDetalleID_Value; set => AlumnoCertificadoDetalleID_Value = value; }
        public bool Seleccionado { get => Seleccionado_Value; set => Seleccionado_Value = value; }
        public string DescripcionTipo
        {
            get
            {
                // The check is an exact, case-sensitive match. TipoID "C" yields Competencia,
                // while "c", "I" or null all fall to Indicador.
                if (TipoID == "C")
                    blank = "Competencia";
                else
                    blank = "Indicador";

                return blank;
            }
            // Assigning this property stores the value, but the next read replaces it with the
            // label computed from TipoID, so a value that was set is never returned.
            set => blank = value;
        }
    }
}
