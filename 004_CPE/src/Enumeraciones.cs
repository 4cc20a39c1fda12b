/*
 * Groups the program's enumerations as nested types of one class, so callers write
 * Enumeraciones.TipoMoneda and the like. Each enum pairs its base members with alias names bound
 * to the same numbers, so text in any of those spellings parses to one value. The reverse does not
 * hold: ToString on a shared value may return any of its names, because .NET does not fix which
 * one it picks. Members given an explicit number take the number just after the last en-prefixed
 * member, so they do not collide with it.
 */
namespace CPE
{
    public class Enumeraciones
    {
        public enum TipoDocumentoClienteEmpresa
        {
            enDocTribNoDomSinRuc,   // 0
            enDNI,                  // 1
            /// <summary>
            /// The explicit 4 leaves 2 and 3 unused and makes the next members 5, 6 and 7;
            /// enNoAplica then takes 8.
            /// </summary>
            enCarnetExtrangeria = 4,    // 4
            enRUC,                  // 5
            enPasaporte,            // 6
            enCedDiplomaticaIdentidad,  // 7
            enNoAplica,
            // The names the business layer uses for these same types; values as above.
            DNI = enDNI,
            RUC = enRUC, Ruc = enRUC, SUNAT_RUC = enRUC, NRO_RUC = enRUC,
            CarnetExtranjeria = enCarnetExtrangeria, CARNET_DE_EXTRANJERIA = enCarnetExtrangeria, CEX = enCarnetExtrangeria,
            CEDULA_RESIDENTE = enCarnetExtrangeria,
            Pasaporte = enPasaporte, PA_CODIGO = enPasaporte,
            CDI = enCedDiplomaticaIdentidad,
            Otro = enDocTribNoDomSinRuc,
            Ninguno = enNoAplica
        }

        public enum TipoMoneda
        {
            enSol,
            enDolar,
            enEuro,
            /// <summary>
            /// Soles and PEN are both 0, the same as enSol and the default of an unset field of
            /// this type.
            /// </summary>
            Soles = enSol, PEN = enSol,
            // A currency this service has no code for; Transmitir maps none of it.
            HNL = 3
        }

        /// <summary>
        /// A single value: en0101 and its three aliases are all 0.
        /// </summary>
        public enum TipoPeracion
        {
            en0101,
            VentaInterna = en0101,
            Venta_Interna = en0101, VENTA_INTERNA = en0101
        }

        public enum TipoAfectacionDocumentoIGV
        {
            enNoAplica,
            enExoneradoIGV,
            enAfectoIGV,
            enFacturaYOtrosDocInafectos,
            enBoletaInafecta,
            /// <summary>
            /// Every alias here maps onto members 1 to 3. None names enNoAplica or
            /// enBoletaInafecta.
            /// </summary>
            Exonerado___Operacion_Onerosa = enExoneradoIGV, Exonerada_Operación_Onerosa = enExoneradoIGV,
            IgvGravado_Exonerado = enExoneradoIGV, EXONERADO = enExoneradoIGV,
            Gravado___Operacion_Onerosa = enAfectoIGV, Gravado_OperacionOnerosa = enAfectoIGV,
            Gravado_Onerosa = enAfectoIGV, GRAVADO = enAfectoIGV,
            Inafecto___Operacion_Onerosa = enFacturaYOtrosDocInafectos, IgvGravado_Inafecto = enFacturaYOtrosDocInafectos,
            INAFECTO = enFacturaYOtrosDocInafectos,
            // Kinds Transmitir has no case for: they are sent as taxed.
            Exportacion = 5, EXPORTACION = Exportacion,
            Exonerado___Transferencia_gratuita = 6
        }

        /// <summary>
        /// Numbered differently from TipoAfectacionDocumentoIGV. Here exonerated is 2 and taxed is
        /// 3, against 1 and 2 there, so converting between the two by number alone gives the wrong
        /// member.
        /// </summary>
        public enum TipoAfectacionGeneral
        {
            enNoAplica,
            enInafectoIVG,
            enExoneradoIGV,
            enGravado,
            NINGUNO = enNoAplica,
            Inafecto = enInafectoIVG, Inafecto_IGV = enInafectoIVG,
            Exonerado = enExoneradoIGV, Exonerado_IGV = enExoneradoIGV,
            Gravado = enGravado, GRAVADO = enGravado, Grabado_IGV = enGravado,
            Sobre_Exonerado = 4
        }

        /// <summary>
        /// Values 0 to 4 are the en-prefixed types, and the aliases cover spellings such as Factura
        /// and NCE.
        /// </summary>
        public enum TipoDocumento
        {
            enFACTURA,
            enBOLETA,
            enNOTACREDITO,
            enNOTADEBITO,
            enNoAplica,
            FACTURA = enFACTURA, Factura = enFACTURA,
            BOLETA = enBOLETA, Boleta = enBOLETA, BoletaVenta = enBOLETA,
            NCE = enNOTACREDITO, NOTA_DE_CREDITO = enNOTACREDITO, NotaCredito = enNOTACREDITO,
            NOTA_DE_DEBITO = enNOTADEBITO, NotaDebito = enNOTADEBITO,
            NINGUNO = enNoAplica, NONE = enNoAplica,
            // Not an electronic receipt; Transmitir sends any type it does not map as a factura.
            NotaIngreso = 5
        }

        public enum TipoComprobanteNotaCreditoDebito
        {
            enNoAplica,
            enFactura,
            enBoleta,
            NONE = enNoAplica, SINDEFINIR = enNoAplica,
            Factura = enFactura, FACTURA = enFactura,
            BOLETA_VENTA = enBoleta,
            // Passed where no note applies; Transmitir treats it as not applicable.
            ANULACION_DE_LA_OPERACION = 3
        }

        /// <summary>
        /// Only members 0, 1, 6 and 7 have aliases. The other six (2 to 5, 8 and 9) are named only
        /// by their en-prefixed names.
        /// </summary>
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
            enDisminucionEnElValor,
            NONE = enNoAplica,
            ANULACION_DE_LA_OPERACION = enAnulacionOperacion, AnulacionDeOperacion = enAnulacionOperacion,
            Devolucion = enDevolucionTotal, DevolucionTotal = enDevolucionTotal,
            DevolucionPorItem = enDevolucionPorItem
        }

        /// <summary>
        /// Several spellings, among them Beta and DEMO, fold into enPrueba (0), and PILOTO folds
        /// into enHomologacion (1). An unset field of this type therefore reads as enPrueba.
        /// </summary>
        public enum TipoProceso
        {
            enPrueba,
            enHomologacion,
            enProduccion,
            Prueba = enPrueba, Pruebas = enPrueba, Beta = enPrueba, BETA = enPrueba, DEMO = enPrueba,
            Homologacion = enHomologacion, PILOTO = enHomologacion,
            Produccion = enProduccion, PRODUCCION = enProduccion
        }

        public enum CodigoPais
        {
            enPE,
            PE = enPE, Peru = enPE,
            // No country given; Transmitir maps only Peru.
            NONE = 1
        }
    }
}
