/*
 * Reads, checks, saves and deletes combination rows and their detail rows for the company in the
 * session. Each method opens its own SqlConnection with the string
 * CNConexiones.mpConnetionDinamycDap builds from appSession.EmpresaID, and calls one stored
 * procedure per operation. Reads add display text to each row in memory after loading the
 * company's bank funds. Validation methods clear appSession.ErrorMsg and then fill it, and the
 * save methods run them first. Every write catches exceptions, adds the message to ErrorMsg and
 * returns false, so a caller reads ErrorMsg after a false result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    public class CNCombinacion
    {
        #region Constructor
        /// <summary>
        /// Every query takes its company from the session passed here, so appSession needs an
        /// EmpresaID before any method runs.
        /// </summary>
        public CNCombinacion(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        #endregion

        #region Propiedades
        private AppSession _AppSession;
        public AppSession appSession
        {
            get
            {
                return _AppSession;
            }
            set
            {
                _AppSession = value;
            }
        }
        #endregion

        #region Metodos Publicos


        /// <summary>
        /// Reads two result sets on one connection: the company's funds of type "BAN" and the rows
        /// for combinacionID. Then it sets two display fields on each row.
        /// </summary>
        public List<ENTGetCombinacionAll_Result> mpObtenerCombinacion(int combinacionID)
        {
            List<ENTGetFondoPorTipo_Result> listFondos = new List<ENTGetFondoPorTipo_Result>();
            List<ENTGetCombinacionAll_Result> listaCombinaciones = new List<ENTGetCombinacionAll_Result>();
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The funds are fetched once per call and matched in memory below, not queried
                // once per row.
                listFondos = connection.Query<ENTGetFondoPorTipo_Result>("CajaChica.SP_GetFondoPorTipo",
                   new { TipoFondoID = "BAN", EmpresaID = appSession.EmpresaID },
                   commandType: CommandType.StoredProcedure).ToList();

                listaCombinaciones = connection.Query<ENTGetCombinacionAll_Result>("General.SP_GetCombinacionAll",
                    new { CombinacionID = combinacionID, EmpresaID = appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();
            }

            // Each row is filled in place. An empty result returns an empty list.
            foreach (var combinacion in listaCombinaciones)
            {
                // An account ID of 0 marks a row tied to an education tax type rather than an
                // account, so that type's description is shown instead.
                if (combinacion.CuentaIDCombinacion == 0)
                {
                    combinacion.DescriCuentaOTasaEducativa = combinacion.DescriTasaEducativaTipo;
                }
                else
                {
                    combinacion.DescriCuentaOTasaEducativa = combinacion.DescriCuentaCombinacion;
                }

                // SingleOrDefault gives null when no fund matches and throws when two funds share
                // the row's CuentaBancoID. Example: CuentaBancoID 7 that matches the fund with
                // BancoFondoID 7 gives NombreBanco, NombreFondo and CtaCte joined by " - ".
                var cuentaBanco = listFondos.Where(fo => fo.BancoFondoID == combinacion.CuentaBancoID).SingleOrDefault();
                if (cuentaBanco != null)
                {
                    combinacion.NombreCuentaBanco = cuentaBanco.NombreBanco + " - " + cuentaBanco.NombreFondo + " - " + cuentaBanco.CtaCte;
                }
                else
                {
                    // Any row whose CuentaBancoID matches no "BAN" fund is labelled as cash.
                    combinacion.NombreCuentaBanco = "Caja";
                }
            }

            return listaCombinaciones;
        }

        /// <summary>
        /// Keeps one row per CombinacionID, the first one in input order, then sorts by ID
        /// ascending. Example: rows with IDs 3, 1, 3 give two rows, 1 and then the first 3. No
        /// database access happens here.
        /// </summary>
        public List<ENTGetCombinacionAll_Result> mpObtenerCombinacionDistinct(List<ENTGetCombinacionAll_Result> listaCombinaciones)
        {
            return listaCombinaciones.GroupBy(com => com.CombinacionID)
                   .Select(g => g.FirstOrDefault()).OrderBy(x=>x.CombinacionID).ToList();
        }

        /// <summary>
        /// Returns true when the procedure raises no exception. Otherwise it appends the inner
        /// exception's message, or the outer one when there is no inner exception, to ErrorMsg
        /// without clearing earlier messages, and returns false.
        /// </summary>
        public bool mpEliminarCombinacion(int combinacionID)
        {
            try
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The procedure is called as a stored procedure with its named parameter.
                    connection.Execute("General.SP_EliminarCombinacion",
                        new { CombinacionID = combinacionID },
                        commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Same contract as mpEliminarCombinacion, for a single detail row.
        /// </summary>
        public bool mpEliminarCombinacionDetalle(int combinacionDetalleID)
        {
            try
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute("General.SP_EliminarCombinacionDetalle",
                        new { CombinacionDetalleID = combinacionDetalleID },
                        commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Clears ErrorMsg and then runs every check, so all missing fields are reported together.
        /// Returns false when any message was added.
        /// </summary>
        public bool mlValidarDatos(ENTCombinacion combinacion)
        {
            appSession.ErrorMsg.Clear();

            if (String.IsNullOrEmpty(combinacion.TipoComprasVentasID))
            {
                appSession.ErrorMsg.Add("Tipo Operación - No hay datos seleccionados.");
            }

            // A null or empty TipoComprasVentasID also falls to the else branch, so it gets the
            // account message as well.
            if (combinacion.TipoComprasVentasID == "ED")
            {
                if (combinacion.TasaEducativaTipoID == 0)
                {
                    appSession.ErrorMsg.Add("Tipo Tasa Educativa- No hay datos seleccionados.");
                }
            }
            else
            {
                if (combinacion.CuentaID == 0)
                {
                    appSession.ErrorMsg.Add("Cuenta- No hay datos seleccionados.");
                }
            }

            if (combinacion.MedioPagoID == 0)
            {
                appSession.ErrorMsg.Add("Medio Pago - No hay datos seleccionados.");
            }
            else
            {
                // Only MedioPagoID 3 requires a bank account. Any other non-zero value passes
                // without one.
                if (combinacion.MedioPagoID == 3)
                {
                    if (combinacion.CuentaBancoID == 0)
                    {
                        appSession.ErrorMsg.Add("Cuenta Banco - No hay datos seleccionados.");
                    }
                }
            }

            if (combinacion.TipoDocumentoID == 0)
            {
                appSession.ErrorMsg.Add("Tipo de Comprobante - No hay datos seleccionados.");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends only CombinacionDetalleID, Debe and Haber. No validation runs and ErrorMsg is not
        /// cleared first.
        /// </summary>
        public bool mpActualizarCombinacionDetalle(ENTGetCombinacionAll_Result combinacion)
        {
            try
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute("General.SP_ActualizarCombinacionDetalle", new {
                        combinacion.CombinacionDetalleID,
                        combinacion.Debe,
                        combinacion.Haber
                    }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Changes only the account of one detail row, with the same error contract as the other
        /// writes.
        /// </summary>
        public bool mpActualizarCuentaDetalle(ENTGetCombinacionAll_Result combinacion)
        {
            try
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connection.Execute("General.SP_ActualizarCuentaCombinacionDetalle", new {
                        combinacion.CombinacionDetalleID,
                        combinacion.CuentaID
                    }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Validates first, so ErrorMsg is cleared and refilled, and invalid data returns false
        /// without touching the database. copiarPegar chooses the copy procedure, which gets
        /// selected fields plus the session's user and company; otherwise the insert procedure
        /// runs.
        /// </summary>
        public bool mpGrabarCombinacion(ENTCombinacion combinacion, bool copiarPegar)
        {
            if (mlValidarDatos(combinacion))
            {
                try
                {
                    if (copiarPegar)
                    {
                        using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            connection.Execute("General.SP_CopiarCombinacion",
                               new
                               {
                                   combinacion.CombinacionID,
                                   combinacion.TasaEducativaTipoID,
                                   combinacion.CuentaID,
                                   combinacion.MedioPagoID,
                                   combinacion.CuentaBancoID,
                                   combinacion.TipoDocumentoID,
                                   UsuarioID = appSession.UsuarioID,
                                   EmpresaID = appSession.EmpresaID
                               },
                                   commandType: CommandType.StoredProcedure);
                        }
                    }
                    else
                    {
                        // The insert path sends the validated combination argument, stamped with
                        // audit fields, status "A" and the company ID.
                        var data = combinacion;
                        // Dapper turns each public property of data into a procedure parameter, so
                        // the insert procedure receives every property of ENTCombinacion.
                        data.UsuarioAltaID = appSession.UsuarioID;
                        data.UsuarioModID = appSession.UsuarioID;
                        // The creation and last-modified dates come from two DateTime.Now reads
                        // and can differ by a few ticks.
                        data.FechaAlta = DateTime.Now;
                        data.FechaUltMod = DateTime.Now;
                        data.EstadoID = "A";
                        data.EmpresaID = appSession.EmpresaID;

                        using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            connection.Execute("General.SP_GrabarCombinaciones",
                                data, commandType: CommandType.StoredProcedure);
                        }
                    }                   
                    return true;
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as mlValidarDatos: clears ErrorMsg, checks the book and the account, and
        /// returns false when either is 0.
        /// </summary>
        public bool mlValidarDatosDetalle(ENTCombinacionDetalle combinacionDetalle)
        {
            appSession.ErrorMsg.Clear();

            if (combinacionDetalle.LibroContableID == 0)
            {
                appSession.ErrorMsg.Add("Libro Contable - No hay datos seleccionados.");
            }

            if (combinacionDetalle.CuentaID == 0)
            {
                appSession.ErrorMsg.Add("Cuenta - No hay datos seleccionados.");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates, stamps the audit fields, then inserts, and returns false with the reason in
        /// ErrorMsg on either failure. Unlike the header insert, it sets no status and no company.
        /// </summary>
        public bool mpGrabarCombinacionDetalle(ENTCombinacionDetalle combinacionDetalle)
        {
            if (mlValidarDatosDetalle(combinacionDetalle))
            {
                try
                {
                    // The validated detail argument is sent, stamped with the audit fields.
                    var data = combinacionDetalle;
                    data.UsuarioAltaID = appSession.UsuarioID;
                    data.UsuarioModID = appSession.UsuarioID;
                    data.FechaAlta = DateTime.Now;
                    data.FechaUltMod = DateTime.Now;

                    using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Every public property of the detail object is sent as a procedure
                        // parameter.
                        connection.Execute("General.SP_GrabarCombinacionesDetalle",
                            data, commandType: CommandType.StoredProcedure);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
