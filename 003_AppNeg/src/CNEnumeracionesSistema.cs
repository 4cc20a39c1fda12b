/*
 * Gathers the fixed codes of the user types, the texts of the password-change result, the kinds of
 * cash-box station and the direction of an accounting movement. The text codes are plain strings,
 * so they match stored values only in the same case and length.
 */
namespace AppNeg
{
    /// <summary>
    /// Option sets of the login, the cash-box station and the accounting movement.
    /// </summary>
    public partial class CNEnumeraciones
    {
        public static class enTipoUsuario
        {
            public const string enTipoUsuarioAlumno = "A";
        }
        public static class enTipoPersonalColaborador
        {
            public const string enTipoPersonalColaboradorDocente = "D";
            public const string enTipoPersonalColaboradorNoDocente = "C";
        }
        public static class enSistemVerifyPass
        {
            public const string enSenhaCambiadaCorrectamente = "La contraseña se cambió correctamente.";
            public const string enSenhasNuevasNoCoinciden = "La nueva contraseña y su confirmación no coinciden.";
            public const string enSenhasPasswordActualNoValido = "La contraseña actual no es válida.";
        }
        public enum enEstacionCaja
        {
            /// <summary>
            /// NoCaja is 0, the enum's default value, so an enEstacionCaja that is never set reads
            /// as no station.
            /// </summary>
            NoCaja = 0,
            Receptora = 1,
            Interna = 2
        }
        public enum enMovimientoContable
        {
            Ingreso = 1,
            Egreso = 2,
            /// <summary>
            /// IngresoEgreso is 3, the sum of Ingreso (1) and Egreso (2).
            /// </summary>
            IngresoEgreso = 3
        }
    }
}
