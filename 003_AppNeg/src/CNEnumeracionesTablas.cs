namespace AppNeg
{
    /// <summary>
    /// Option sets the staff, payment-plan and report classes name under CNEnumeraciones: the
    /// generic-table identifiers and codes are text, the table names an enum.
    /// </summary>
    public partial class CNEnumeraciones
    {
        /// <summary>
        /// Identifiers of the generic table (INT_SP_ObtenerTablaGenerica) and the codes and titles
        /// read with them.
        /// </summary>
        public static class enTablaGenerica
        {
            /// <summary>
            /// Numbered tables: callers pass the number as text (GetHashCode of an int is the int).
            /// </summary>
            public const int Cargo = 1;
            public const int Areas = 2;
            public const string MonedaLocal = "MON";
            public const string TipoTarjeta = "TipoTarjeta";
            public const string TipoFiltroReporteIngresosDetallados = "TipoFiltroReporteIngresosDetallados";
            /// <summary>
            /// "S", as AfectaBanco holds it for a payment method that moves a bank account.
            /// </summary>
            public const string CodigoSI = "S";
            public const string TituloCuentas = "CUENTAS";
            public const string TituloOtrosMedioPago = "OTROS MEDIOS DE PAGO";
        }

        /// <summary>
        /// Tables written by building an insert; ToString() gives the table name.
        /// </summary>
        public enum enTablas
        {
            HorarioAdministrativo = 0
        }

        /// <summary>
        /// What an attendance report shows for a day: attended, absent or exempt.
        /// </summary>
        public static class enRegularJustExo
        {
            public const string enAsistio = "A";
            public const string Falto = "F";
            public const string enExonerado = "E";
        }

        /// <summary>
        /// Student plan type; ToString() is compared with PlanTipoAlumnoID.
        /// </summary>
        public enum enTipoAlumnoLibreyPagante
        {
            enLibre = 0,
            enPagante = 1
        }

        /// <summary>
        /// How an income is looked up.
        /// </summary>
        public static class ingresoTipoBusqueda
        {
            public static string mpGetSegunID() { return "ID"; }
        }

        /// <summary>
        /// States the company's system gives to payment-plan installments.
        /// </summary>
        public static class DatosSistemaEmpresa
        {
            public static class enumTipoEstadoCheque
            {
                public static string mpGetUsoPlanPago_Pendiente() { return "PEN"; }
                public static string mpGetUsoPlanPago_Pagado() { return "PAG"; }
                public static string mpGetUsoPlanPago_Cancelado() { return "CAN"; }
            }
        }
    }
}
