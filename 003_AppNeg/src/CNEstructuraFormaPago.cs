/*
 * Reads and saves payment methods through two stored procedures, always scoped to the session's
 * EmpresaID. Each method opens its own connection from CNConexiones for that company and disposes
 * it before returning. Reads go through SP_PrFormasPago_Obtener and map rows to ENTMedioPago or
 * ENTGetMedioPagoAll_Result. mpGrabarFormaPago runs mlValidarDatos first and then inserts or
 * updates, depending on MedioPagoID. Validation and database errors are gathered in the shared
 * appSession.ErrorMsg list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using PeldeZa;
using Dapper;
using System.Linq;

namespace AppNeg
{
    public class CNEstructuraFormaPago
    {
        private AppSession _appSession;

        public CNEstructuraFormaPago(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession { get => _appSession; set => _appSession = value; }
        public List<ENTMedioPago> mpObtenerMedioPagoXID(short medioPagoID)
        {
            using (SqlConnection _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameter = new
                {
                    empresaID = appSession.EmpresaID,
                    medioPagoID = medioPagoID
                };

                // buffered: true reads every row into memory before the using block closes the
                // connection, so the returned list stays valid.
                var query = _Connection.Query<ENTMedioPago>("SP_PrFormasPago_Obtener",
                    parameter,
                    null,
                    buffered: true,
                    commandType: System.Data.CommandType.StoredProcedure);
                return query.ToList();
            }
        }
        public List<ENTMedioPago> mpObtenerMediosPagoAll()
        {
            List<ENTMedioPago> list = new List<ENTMedioPago>();
            using (SqlConnection _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameter = new
                {
                    medioPagoID = 0,
                    empresaID = appSession.EmpresaID
                };

                // Same procedure as mpObtenerMedioPagoXID, but with the ID fixed at 0; the
                // procedure decides which rows that returns.
                list = _Connection.Query<ENTMedioPago>("SP_PrFormasPago_Obtener",
                    parameter,
                    null,
                    buffered: true,
                    commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return list;
        }
        public List<ENTGetMedioPagoAll_Result> mpObtenerEstructuraFormaPagoAll(Int16 formaPagoID)
        {
            List<ENTGetMedioPagoAll_Result> list = new List<ENTGetMedioPagoAll_Result>();
            using (SqlConnection _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameter = new
                {
                    medioPagoID = formaPagoID,
                    empresaID = appSession.EmpresaID
                };

                // Same procedure and parameters, with the caller's ID, but the rows are mapped to
                // the wider ENTGetMedioPagoAll_Result type used when saving.
                list = _Connection.Query<ENTGetMedioPagoAll_Result>("SP_PrFormasPago_Obtener",
                    parameter,
                    null,
                    buffered: true,
                    commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return list;
        }

        /// <summary>
        /// Fails whenever ErrorMsg is non-empty, including messages left by earlier calls in the
        /// same session, not just the missing description checked here.
        /// </summary>
        public bool mlValidarDatos(ENTGetMedioPagoAll_Result EstructuraFormaPago)
        {

            if (string.IsNullOrEmpty(EstructuraFormaPago.Descripcion))
                appSession.ErrorMsg.Add("Digite el nombre de forma");

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        public bool mpGrabarFormaPago(ENTGetMedioPagoAll_Result EstructuraFormaPago)
        {
            if (mlValidarDatos(EstructuraFormaPago))
            {
                try
                {
                    using (SqlConnection _Connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // An ID of 0 means a new record: the insert call sends neither medioPagoID
                        // nor estadoID, while the update call sends both for the existing row.
                        if (EstructuraFormaPago.MedioPagoID == 0)
                        {
                            var parameter = new
                            {
                                medioPagoDesc = EstructuraFormaPago.Descripcion,
                                afectaBanco = EstructuraFormaPago.AfectaBanco,
                                pideSerialTarjeta = EstructuraFormaPago.PideNroCheque,
                                pideNroVoucher = EstructuraFormaPago.PideNroVoucher,
                                pideNroTarjeta = EstructuraFormaPago.PideNroTarjeta,
                                cuentaID = EstructuraFormaPago.CuentaID,
                                sucursalID = appSession.SucursalID,
                                empresaID = appSession.EmpresaID
                            };

                            _Connection.Execute("SP_PrFormasPago_Insert_Update",
                            parameter,
                            null,
                            commandType: System.Data.CommandType.StoredProcedure);
                        }
                        else
                        {
                            var parameter = new
                            {
                                medioPagoID = EstructuraFormaPago.MedioPagoID,
                                medioPagoDesc = EstructuraFormaPago.Descripcion,
                                afectaBanco = EstructuraFormaPago.AfectaBanco,
                                pideSerialTarjeta = EstructuraFormaPago.PideNroCheque,
                                pideNroVoucher = EstructuraFormaPago.PideNroVoucher,
                                pideNroTarjeta = EstructuraFormaPago.PideNroTarjeta,
                                cuentaID = EstructuraFormaPago.CuentaID,
                                estadoID = EstructuraFormaPago.EstadoID,
                                sucursalID = appSession.SucursalID,
                                empresaID = appSession.EmpresaID
                            };

                            _Connection.Execute("SP_PrFormasPago_Insert_Update",
                            parameter,
                            null,
                            commandType: System.Data.CommandType.StoredProcedure);
                        }
                    }
                    // True only after the procedure ran without throwing; any affected-row count
                    // from Execute is not checked.
                    return true;
                }
                catch (Exception ex)
                {
                    // Database errors go into the same ErrorMsg list as validation messages,
                    // preferring the inner exception's message.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            // Reached only when validation fails, and the reasons are already in ErrorMsg.
            return false;
        }
    }
}
