/*
 * Reads and saves the company's system settings. Each reader opens a connection for the session's
 * company and asks a stored procedure for one value. It returns that value as text, or turns it
 * into a flag that is true only for the string "1". mpGrabarDatos validates a list of settings,
 * writes each one, and copies the saved values into the shared CNLogin.pConfiguracionSistema
 * cache, so later reads of that cache see them. Validation clears appSession.ErrorMsg and failures
 * add to it, so callers read it after a false result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PeldeZa;
using Dapper;


namespace AppNeg
{
    public class CNConfiguracionSistema
    {
        #region Constructor
        public CNConfiguracionSistema(AppSession sessionApp)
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
        public Boolean mpSePuedeEnviarMails()
        {
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // When no row comes back the value is null and counts as false. Dapper's
                // QuerySingleOrDefault throws if more than one row comes back.
                var existeConf = connection.QuerySingleOrDefault<string>("General.SP_VerificarSiPedirConfCorreoRegurarizarCuenta", new { EmpresaID = appSession.EmpresaID });

                if (existeConf == "1")
                {
                    return true;
                }

                return false;
            }
        }

        public Boolean mpApiExternaHabilitadaSN()
        {
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Same "1" rule as mpSePuedeEnviarMails: null or any other text gives false.
                var habilitado = connection.QuerySingleOrDefault<string>("General.SP_ValidarApiEnternaHabilitada", new { EmpresaID = appSession.EmpresaID });
                if (habilitado == "1")
                {
                    return true;
                }

                return false;
            }
        }

        public string mpObtenerUrlApiExternaAdmision()
        {
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Returns the stored value as it is, or null when no row comes back.
                var url = connection.QuerySingleOrDefault<string>("General.SP_BuscarUrlApiEnternaAdmision", new { EmpresaID = appSession.EmpresaID });
                return url;

            }
        }

        public string mpObtenerTokenApiExternaAdmision()
        {
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var token = connection.QuerySingleOrDefault<string>("General.SP_BuscarTokenApiEnternaAdmision", new { EmpresaID = appSession.EmpresaID });
                return token;

            }
        }

        public Boolean mpObtenerEstadoBloqueoIngresoNotas()
        {
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // True only when the stored value is exactly "1".
                var existeConf = connection.QuerySingleOrDefault<string>("General.SP_BuscarConfiguracionBloqueoNotas", new { EmpresaID = appSession.EmpresaID });

                if (existeConf == "1")
                {
                    return true;
                }

                return false;
            }
        }

        public bool mlValidarDatos(ENTConfiguracionSistema _ConfiguracionSistema)
        {
            appSession.ErrorMsg.Clear();

            // Valor must not be null here because it is trimmed. A value made only of spaces
            // counts as empty.
            if (_ConfiguracionSistema.Valor.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe ingresar el Valor");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }
        public bool mlValidarDatos(List<ENTConfiguracionSistema> _ConfiguracionSistema)
        {
            appSession.ErrorMsg.Clear();

            foreach (var item in _ConfiguracionSistema)
            {
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        public bool mpGrabarDatos(List<ENTConfiguracionSistema> _ConfiguracionSistema)
        {
            if (mlValidarDatos(_ConfiguracionSistema))
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Each element becomes one parameter set with the session's company added.
                    // Execute with a list runs the procedure once for each set.
                    var parms = _ConfiguracionSistema.Select(c => new
                    {
                        c.Codigo,
                        c.Valor,
                        EmpresaID = appSession.EmpresaID
                    }).ToList();
                    // An empty list makes no database call, and the method still returns true.
                    if (parms.Count > 0)
                    {
                        try
                        {
                            // Opening the connection explicitly keeps it open across all
                            // executions, and finally closes it even when one fails.
                            connection.Open();
                            connection.Execute("General.SP_GrabarConfigSistemaValorString",
                                            parms);
                        }
                        catch (Exception ex)
                        {
                            // No transaction is used here, so settings written before the failing
                            // one stay saved. The cache is left unchanged because of this early
                            // return.
                            appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                            return false;
                        }
                        finally
                        {
                            connection.Close();
                        }
                    }                   
                }

                // The cached settings in CNLogin.pConfiguracionSistema are updated only when the
                // save did not fail. Codes are matched after
                // trimming, and only the first match is changed.
                foreach (var item in _ConfiguracionSistema)
                {
                    // The cache is changed in place. Codes not already in it are not added.
                    foreach (ENTConfiguracionSistema config in CNLogin.pConfiguracionSistema)
                    {
                        if (config.Codigo.Trim() == item.Codigo.Trim())
                        {
                            config.Valor = item.Valor;
                            break;
                        }
                    }
                }

                // Returns true when validation passes and the database save did not fail.
                // On failure the reason is in ErrorMsg.
                return true;
            }

            return false;
        }
        #endregion
    }
}
