/*
 * Holds one configuration entry: a code, its current value, a default value, a description and
 * display hints. All fields are strings, and each property reads and writes its own private field
 * without parsing. Any numeric or yes/no meaning in a value is left to the caller.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetConfiguracionSistema
    {
        private string _codigo;
        /// <summary>
        /// Valor and ValorPredeterminado are stored separately. The class never falls back from one
        /// to the other when Valor is null or empty.
        /// </summary>
        private string _valor;
        private string _descripcion;
        private string _tipoControl;
        private string _visualizado;
        private string _valorPredeterminado;
        private string _identificadorTG;
        /// <summary>
        /// GrupoID and EmpresaID are strings here, unlike the numeric IDs in the other record
        /// classes.
        /// </summary>
        private string _grupoID;
        private string _empresaID;

        public string Codigo { get => _codigo; set => _codigo = value; }

        public string Valor { get => _valor; set => _valor = value; }

        public string Descripcion { get => _descripcion; set => _descripcion = value; }

        public string TipoControl { get => _tipoControl; set => _tipoControl = value; }

        public string Visualizado { get => _visualizado; set => _visualizado = value; }

        public string ValorPredeterminado { get => _valorPredeterminado; set => _valorPredeterminado = value; }

        public string IdentificadorTG { get => _identificadorTG; set => _identificadorTG = value; }

        public string GrupoID { get => _grupoID; set => _grupoID = value; }

        public string EmpresaID { get => _empresaID; set => _empresaID = value; }
    }
}
