/*
 * Lists, loads and saves per-company document types through stored procedures called with Dapper.
 * The list read forwards a category ID to sp_GetTiposDocumentoAll. The single read calls the same
 * procedure with category 0, filters the rows by ID in memory and copies the fields into an
 * ENTTipoDocumento. Saving validates, then inserts or updates depending on TipoDocumentoID. It
 * reports the outcome as a bool, with the reasons added to the session's ErrorMsg list.
 */
using PeldeZa;
using AppNeg;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mapster;

namespace AppNeg
{
    public class CNTipoDocumento
    {
        AppSession _appSession;
        SqlBuilder _cnSQL = new SqlBuilder();

        //Constructor
        public CNTipoDocumento(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return this._appSession; }
            set { this._appSession = value; }
        }

        //Lista de Tipos Documento
        public List<ENTGetTiposDocumentoAll_Result> mpObtenerTiposDocumento(short TipoDocumentoTipoID)
        {
            List<ENTGetTiposDocumentoAll_Result> tbTblContarIncidencia = new List<ENTGetTiposDocumentoAll_Result>();

            // A fresh connection per call, built from the session's EmpresaID; exceptions are not
            // caught here.
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                tbTblContarIncidencia = connection.Query<ENTGetTiposDocumentoAll_Result>("sp_GetTiposDocumentoAll", new
                {
                    TipoDocumentoTipoID = TipoDocumentoTipoID,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }

            return tbTblContarIncidencia;
        }

        /// <summary>
        /// Returns an empty entity, with ID 0 and default values, when no row has that ID; only
        /// the first row is used when several come back.
        /// </summary>
        public ENTTipoDocumento mpObtenerTipoDocumento(short tipoDocumentoID)
        {
            ENTTipoDocumento _TipoDocumento = new ENTTipoDocumento();
            //Declaracion de tablas 
            List<ENTGetTiposDocumentoAll_Result> tbTblContarIncidencia = new List<ENTGetTiposDocumentoAll_Result>();
            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The list procedure is asked for every category (0, as the other callers do) and
                // the rows are then narrowed to the requested tipoDocumentoID.
                tbTblContarIncidencia = connection.Query<ENTGetTiposDocumentoAll_Result>("sp_GetTiposDocumentoAll", new
                {
                    TipoDocumentoTipoID = (short)0,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).Where(x => x.TipoDocumentoID == tipoDocumentoID).ToList();
            }

            if (tbTblContarIncidencia.Count > 0)
            {
                // Fields are copied by hand. CuentaID and Editable, which the save sends, are not
                // copied into the entity.
                _TipoDocumento.TipoDocumentoID = tbTblContarIncidencia[0].TipoDocumentoID;
                _TipoDocumento.Descripcion = tbTblContarIncidencia[0].Descripcion;
                _TipoDocumento.IngresoEgreso = tbTblContarIncidencia[0].IngresoEgreso;
                _TipoDocumento.EstadoID = tbTblContarIncidencia[0].EstadoID;
                _TipoDocumento.LegalInterno = tbTblContarIncidencia[0].LegalInterno;
                _TipoDocumento.Impresora = tbTblContarIncidencia[0].Impresora;
                _TipoDocumento.GeneraNumI = tbTblContarIncidencia[0].GeneraNumI;
                _TipoDocumento.GeneraNumE = tbTblContarIncidencia[0].GeneraNumE;
                // Convert.ToBoolean turns the row's value into a bool; a null value yields false.
                _TipoDocumento.GenNroDeTabla = Convert.ToBoolean(tbTblContarIncidencia[0].GenNroDeTabla);
                _TipoDocumento.TipoDocumentoGob = tbTblContarIncidencia[0].TipoDocumentoGob;
                // EmpresaID comes from the session, not from the row.
                _TipoDocumento.EmpresaID = appSession.EmpresaID;
            }
            return _TipoDocumento;
        }

        /// <summary>
        /// IsNullOrEmpty lets a description of only spaces pass. This check does not clear
        /// ErrorMsg, so any message already in the list makes it return false even when Descripcion
        /// is filled.
        /// </summary>
        private bool mlValidarDatos(ENTGetTiposDocumentoAll_Result tipoTipoDocumento)
        {
            if (string.IsNullOrEmpty(tipoTipoDocumento.Descripcion))
            {
                appSession.ErrorMsg.Add("Tipo de Tipo de Documento no puede ser en blanco");
            }


            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        public bool mpGrabarDatos(ENTGetTiposDocumentoAll_Result tipoTipoDocumento)
        {
            if (!mlValidarDatos(tipoTipoDocumento))
            {
                return false;
            }

            try
            {
                using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // TipoDocumentoID 0 marks a new document type.
                        if (tipoTipoDocumento.TipoDocumentoID == 0)
                        {
                            // The insert sends no EstadoID and its new ID is not read back, so the
                            // passed object keeps TipoDocumentoID 0 after a successful insert.
                            connection.Execute("sp_InsertTiposDocumento", new
                            {
                            Descripcion = tipoTipoDocumento.Descripcion,
                            IngresoEgreso = tipoTipoDocumento.IngresoEgreso,
                            LegalInterno = tipoTipoDocumento.LegalInterno,
                            Impresora = tipoTipoDocumento.Impresora,
                            GeneraNumI = tipoTipoDocumento.GeneraNumI,
                            GeneraNumE = tipoTipoDocumento.GeneraNumE,
                            CuentaID = tipoTipoDocumento.CuentaID,
                            Editable = tipoTipoDocumento.Editable,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            // The update also sends EstadoID and the session's SucursalID along
                            // with the edited fields.
                            connection.Execute("sp_UpdateTiposDocumento", new
                            {
                                TipoDocumentoID = tipoTipoDocumento.TipoDocumentoID,
                                Descripcion = tipoTipoDocumento.Descripcion,
                                IngresoEgreso = tipoTipoDocumento.IngresoEgreso,
                                LegalInterno = tipoTipoDocumento.LegalInterno,
                                Impresora = tipoTipoDocumento.Impresora,
                                GeneraNumI = tipoTipoDocumento.GeneraNumI,
                                GeneraNumE = tipoTipoDocumento.GeneraNumE,
                                CuentaID = tipoTipoDocumento.CuentaID,
                                Editable = tipoTipoDocumento.Editable,
                                EstadoID = tipoTipoDocumento.EstadoID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                    }
            }
            catch (Exception ex)
        {
            // Adds the inner exception's message when there is one, otherwise the outer message,
            // then reports failure.
            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            return false;
        }

            // Reached only when validation passed and the procedure ran without throwing.
            return true;
        }

    }
}
