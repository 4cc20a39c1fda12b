/*
 * Groups fourteen values into one mutable object through fields and matching properties; the using
 * directive is needed only for the DateTime member. Every setter stores its argument unchanged, so
 * any checking or formatting has to happen in the code that fills or reads the object.
 */
using System;

namespace PeldeZa
{   
        public class uspGetDocumentosGenerados
    {
        short regDocumentoID;
        string tipoRegistroID;
        short tipoDocumentoID;
        short cajaID;
        short fondoID;
        /// <summary>
        /// Short here, while the property of the same name in uspGetEgreso is a string, so copying
        /// between the two needs an explicit conversion.
        /// </summary>
        short bancoID;
        string nombreBanco;
        string serieDocumento;
        string nroDocumento;
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue rather than null, and a null
        /// check cannot tell it apart from a real value.
        /// </summary>
        DateTime fechaUtilizacion;
        string nombreTipoDocumento;
        string nombreCaja;
        string estadoID;
        string descriEstado;

        public uspGetDocumentosGenerados()
        { }

        public short RegDocumentoID { get { return regDocumentoID; } set { regDocumentoID = value; } }

        public string TipoRegistroID { get { return tipoRegistroID; } set { tipoRegistroID = value; } }

        public short TipoDocumentoID { get { return tipoDocumentoID; } set { tipoDocumentoID = value; } }

        public short CajaID { get { return cajaID; } set { cajaID = value; } }

        public short FondoID { get { return fondoID; } set { fondoID = value; } }

        public short BancoID { get { return bancoID; } set { bancoID = value; } }

        public string NombreBanco { get { return nombreBanco; } set { nombreBanco = value; } }

        public string SerieDocumento { get { return serieDocumento; } set { serieDocumento = value; } }

        public string NroDocumento { get { return nroDocumento; } set { nroDocumento = value; } }

        public DateTime FechaUtilizacion { get { return fechaUtilizacion; } set { fechaUtilizacion = value; } }

        public string NombreTipoDocumento { get { return nombreTipoDocumento; } set { nombreTipoDocumento = value; } }

        public string NombreCaja { get { return nombreCaja; } set { nombreCaja = value; } }

        public string EstadoID { get { return estadoID; } set { estadoID = value; } }

        public string DescriEstado { get { return descriEstado; } set { descriEstado = value; } }


    }
}
