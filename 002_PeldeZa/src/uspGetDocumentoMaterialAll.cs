/*
 * Holds one record's worth of values in private fields, each exposed through a plain read/write
 * property with no validation or side effects, so a caller creates an instance with the empty
 * constructor and then sets whatever properties it needs.
 */
namespace PeldeZa
{   
        public class uspGetDocumentoMaterialAll
    {
        short documentoMaterialID;
        string tipoObjetoID;
        string tipoRecEnt;
        int cuentaID;
        int articuloID;
        string descripcion;
        string obligatorioSN;
        /// <summary>
        /// Byte limits this to 0 through 255; an unchecked cast of an int holding 300 wraps and
        /// stores 44.
        /// </summary>
        byte cantXDefecto;
        string estadoID;

        public uspGetDocumentoMaterialAll()
        { }

        public short DocumentoMaterialID { get { return documentoMaterialID; } set { documentoMaterialID = value; } }

        public string TipoObjetoID { get { return tipoObjetoID; } set { tipoObjetoID = value; } }

        public string TipoRecEnt { get { return tipoRecEnt; } set { tipoRecEnt = value; } }

        public int CuentaID { get { return cuentaID; } set { cuentaID = value; } }

        public int ArticuloID { get { return articuloID; } set { articuloID = value; } }

        public string Descripcion { get { return descripcion; } set { descripcion = value; } }

        public string ObligatorioSN { get { return obligatorioSN; } set { obligatorioSN = value; } }

        public byte CantXDefecto { get { return cantXDefecto; } set { cantXDefecto = value; } }

        public string EstadoID { get { return estadoID; } set { estadoID = value; } }


    }
}
