namespace CPE
{
    /// <summary>
    /// Code lists as nested enums. Numeric values matter wherever an enum is cast to int, so
    /// reorder or insert members only at the end.
    /// </summary>
    public class Enumeraciones
    {
        public enum TipoDocumentoClienteEmpresa
        {
            enDocTribNoDomSinRuc,   // 0
            enDNI,                  // 1
            /// <summary>
            /// The explicit 4 makes enRUC 5, enPasaporte 6, enCedDiplomaticaIdentidad 7 and
            /// enNoAplica 8; removing it shifts all of them down to 2 to 5.
            /// </summary>
            enCarnetExtrangeria = 4,    // 4
            enRUC,                  // 5
            enPasaporte,            // 6
            enCedDiplomaticaIdentidad,  // 7
            enNoAplica
        }

        public enum TipoMoneda
        {
            /// <summary>
            /// No explicit values, so enSol is 0 and any unset currency reads as soles.
            /// </summary>
            enSol,
            enDolar,
            enEuro
        }

        public enum TipoPeracion
        {
            en0101,
            VentaInterna = en0101
        }

        public enum TipoAfectacionDocumentoIGV
        {
            /// <summary>
            /// Each of these lists starts with enNoAplica, making it the default for an unset
            /// field.
            /// </summary>
            enNoAplica,
            enExoneradoIGV,
            enAfectoIGV,
            enFacturaYOtrosDocInafectos,
            enBoletaInafecta
        }

        public enum TipoAfectacionGeneral
        {
            enNoAplica,
            enInafectoIVG,
            enExoneradoIGV,
            enGravado
        }

        public enum TipoDocumento
        {
            /// <summary>
            /// Here enNoAplica is last (4), so an unset value reads as enFACTURA, not as not
            /// applicable.
            /// </summary>
            enFACTURA,
            enBOLETA,
            enNOTACREDITO,
            enNOTADEBITO,
            enNoAplica
        }

        public enum TipoComprobanteNotaCreditoDebito
        {
            enNoAplica,
            enFactura,
            enBoleta
        }

        public enum MotivoNotaCreditoNotaDebito
        {
            enNoAplica,
            enAnulacionOperacion,
            enAnulacionPorErrorEnElRuc,
            enCorrecionPorErrorEnLaDescripcion,
            enDescuentoGlobal,
            enDescuentoPorItem,
            enDevolucionTotal,
            enDevolucionPorItem,
            enBonificacion,
            enDisminucionEnElValor
        }

        public enum TipoProceso
        {
            /// <summary>
            /// Default is enPrueba, so an unset process type selects the test mode.
            /// </summary>
            enPrueba,
            enHomologacion,
            enProduccion
        }

        public enum CodigoPais
        {
            enPE
        }
    }
}
