/*
 * Looks up supplier and customer records and saves them. Direct queries use Dapper on a new
 * SqlConnection built by CNConexiones for the session's EmpresaID, and those results are mapped
 * into ENTGetProveedorCliente_Result. Some reads go through CNReportes.mpObtenerClienteProveedor
 * instead. Saving runs mpGrabarDatos, then mpValidarProveedorCliente, then an insert or update
 * procedure chosen by whether ProveedorClienteID is 0. appSession.ErrorMsg is the shared channel
 * for problems: validation clears it and fills it, and caught exceptions add to it, so callers
 * read it whenever a save returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using static AppNeg.CNEnumeraciones;
using static System.Convert;

namespace AppNeg
{
    public class CNProveedorCliente
    {
        /// <summary>
        /// The underlying values follow the C# defaults: enProveedor is 0 and enCliente is 1.
        /// </summary>
        public enum enTipoProveedorCliente
        {
            enProveedor,
            enCliente
        }

        public AppSession appSession { get; set; }

        /// <summary>
        /// Static, so one list is shared by every instance and session in the process, and each
        /// call to mpRecargarProveedorClienteAll replaces it.
        /// </summary>
        public static List<ENTGetProveedorCliente_Result> gListaProveedorCliente;

        public CNProveedorCliente(AppSession sessionApp)
        {
            appSession = sessionApp;
        }


        public List<ENTGetProveedorCliente_Result> mpRecargarProveedorClienteAll()
        {
            
            var dt = new CNReportes(appSession);
            // Loads with ID 0, type 0 and an empty number, then keeps only the rows whose
            // TipoDocumentoID is the string "4", whatever their EstadoID; that full set is what
            // the static cache holds.
            gListaProveedorCliente = dt.mpObtenerClienteProveedor(0, 0, string.Empty).Where(x => x.TipoDocumentoID == "4").ToList();

            return gListaProveedorCliente.Where(x => x.EstadoID == "A" || x.EstadoID == "F").ToList();
            
        }

        public ENTGetProveedorCliente_Result mpObtenerProveedorClienteXID(int _ProveedorClienteID,short _TipoDocumentoID, string _NroDocumento)
        {
            var dt = new CNReportes(appSession);
            // SingleOrDefault returns null when no row matches and throws if more than one comes
            // back, so the three arguments must narrow the result to at most one record.
            return dt.mpObtenerClienteProveedor(_ProveedorClienteID, _TipoDocumentoID, _NroDocumento).SingleOrDefault();
        }

        public ENTGetProveedorCliente_Result mpObtenerProveedorClienteXRuc(string _NroDocumento)
        {


            // Looks a record up by document number alone; the query text comes from Localizer.ayp,
            // and the number is bound as the _NroDocumento parameter.
            using (var bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    _NroDocumento = _NroDocumento
                };

                var lista = bd.Query<ENTGetProveedorCliente_Result>(Localizer.ayp(-2020007525), parameters).ToList();


                // Never returns null: with no row it hands back a new, default-constructed entity,
                // so callers must test its fields rather than null. With several rows, only the
                // first is used.
                return lista.FirstOrDefault() ?? new ENTGetProveedorCliente_Result();
            }

        }

        public List<ENTGetProveedorCliente_Result> mpObtenerProveedorClienteCompleto()
        {
            using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Returns every row this query yields; no parameters are sent and nothing is
                // filtered on this side.
                return bd.Query<ENTGetProveedorCliente_Result>("usp_Get_ProveedorCliente_Completo_DP",null).ToList();
            }
            
        }


        /// <summary>
        /// Searches by one free-text criterion within the session's company and converts each row
        /// into an ENTProveedorCliente, the same type mpGrabarDatos accepts.
        /// </summary>
        public List<ENTProveedorCliente> mpObtenerProveedorClienteXCriterio(string criterioGeneral)
        {

            ENTProveedorCliente tmpCliente;
            List<ENTProveedorCliente> lstResult = new List<ENTProveedorCliente>();
            List<ENTGetProveedorAll_Result> lstPersonal = new List<ENTGetProveedorAll_Result>();
            using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {


                var parameters = new
                {
                    _Criterio = criterioGeneral,
                    _EmpresaID = appSession.EmpresaID
                };
                // The whole result is materialised with ToList before the using block closes the
                // connection, so the copying loop below runs with no connection open.
                lstPersonal = bd.Query<ENTGetProveedorAll_Result>("UPS_Get_ProveedorClienteAll_DP", parameters, commandType: CommandType.StoredProcedure).ToList();
            }

            

            // Only nine fields are copied: ID, document type and number, name, address, email and
            // three phones. Every other property of the new entity, EstadoID included, keeps its
            // default.
            foreach (var i in lstPersonal)
            {
                tmpCliente = new ENTProveedorCliente();
                tmpCliente.ProveedorClienteID = i.ProveedorClienteID;
                tmpCliente.TipoDocumentoID = i.TipoDocumentoID;
                tmpCliente.RazonSocial = i.RazonSocial;
                tmpCliente.NroDocumento = i.NroDocumento;
                tmpCliente.Direccion = i.Direccion;
                tmpCliente.Email = i.Email;
                tmpCliente.Telefono1 = i.Telefono1;
                tmpCliente.Telefono2 = i.Telefono2;
                tmpCliente.Telefono3 = i.Telefono3;
                lstResult.Add(tmpCliente);

            }
            return lstResult;
        }

        /// <summary>
        /// Returns true only when ErrorMsg is empty at the end, that is, when none of the checks
        /// below added a message.
        /// </summary>
        private bool mpValidarProveedorCliente(ENTProveedorCliente c)
        {
            // Clearing first means the list holds only this call's messages; anything an earlier
            // call left there is lost.
            appSession.ErrorMsg.Clear();

            if (string.IsNullOrEmpty(c.NroDocumento))
            {
                appSession.ErrorMsg.Add("El Nro. de Registo no esta Declarado.");

            }
        
            
            if (c.RazonSocial == string.Empty)
            {
                appSession.ErrorMsg.Add("La Razon Social o Nombre no Esta Declarado.");

            }

            // The duplicate check runs only for a new record (ID 0) with a non-blank number. Edits
            // of an existing record are not compared with other records here.
            if (!string.IsNullOrEmpty(c.NroDocumento))
            {
                if (c.ProveedorClienteID == 0)
                {
                    if (c.NroDocumento.Trim() != string.Empty)
                    {
                        List<ENTGetProveedorCliente_Result> tmpProveedorCliente = new List<ENTGetProveedorCliente_Result>();
                        using (var bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            // ToInt16 throws when TipoDocumentoID is text that is not a number.
                            // Because mpGrabarDatos calls this method inside its try, such a
                            // failure ends there as an ErrorMsg entry and a null result.
                            var parameters = new
                            {
                                _ProveedorClienteID = 0,
                                _TipoDocumentoID = ToInt16(c.TipoDocumentoID),
                                _NroDocumento = c.NroDocumento,
                                _EmpresaID = appSession.EmpresaID
                            };
                            tmpProveedorCliente = bd.Query<ENTGetProveedorCliente_Result>("usp_Get_ProveedorClienteXID_DP", parameters, commandType: CommandType.StoredProcedure).ToList();
                        }
                            
                        // Any row with the same document type and number blocks the save, and the
                        // message names the RazonSocial of the first match.
                        if (tmpProveedorCliente.Count > 0)
                        {

                            appSession.ErrorMsg.Add("Ya existe un Proveedor o Cliente con el Mismo Numero de Resgistro:" + tmpProveedorCliente[0].RazonSocial + ", no es posible grabar.");
                        }
                    }
                }
            }
            
            if (appSession.ErrorMsg.Count > 0)
            {

                return false;
            }

            else
            {
                return true;
            }


        }

        /// <summary>
        /// Validates first, then inserts when ProveedorClienteID is 0 or updates otherwise, and
        /// returns the same object it was given. A null result means either validation failed or an
        /// exception was caught; in both cases the reason is in appSession.ErrorMsg.
        /// </summary>
        public ENTProveedorCliente mpGrabarDatos(ENTProveedorCliente _ProveedorCliente, enProcesos _Proceso)
        {
            try
            {
                if (mpValidarProveedorCliente(_ProveedorCliente))
                {
                    using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (_ProveedorCliente.ProveedorClienteID == 0)
                        {
                            // New records are written with EstadoID "A" and the session's
                            // SucursalID, whatever the entity carries.
                            var parameters = new
                            {
                                _RazonSocial = _ProveedorCliente.RazonSocial,
                                _Direccion = _ProveedorCliente.Direccion,
                                _TipoDocumentoID = _ProveedorCliente.TipoDocumentoID,
                                _NroDocumento = _ProveedorCliente.NroDocumento,
                                _Telefono1 = _ProveedorCliente.Telefono1,
                                _Telefono2 = _ProveedorCliente.Telefono2,
                                _Telefono3 = _ProveedorCliente.Telefono3,
                                _Email = _ProveedorCliente.Email,
                                _EstadoID = "A",
                                _SucursalID = appSession.SucursalID,
                                _EmpresaID =  appSession.EmpresaID
                            };

                            // The insert procedure's single int result is taken as the new ID and
                            // written back into the passed entity. If no row comes back,
                            // SingleOrDefault gives 0 and the ID stays 0.
                            var rpt = bd.Query<int>("usp_Insert_ProveedorCliente_DP", parameters, commandType: CommandType.StoredProcedure).SingleOrDefault();
                            _ProveedorCliente.ProveedorClienteID = rpt;
                        }
                        else
                        {
                            // Unlike the insert, the update sends the entity's own EstadoID and no
                            // SucursalID.
                            var parameters = new { 
                                _ProveedorClienteID = _ProveedorCliente.ProveedorClienteID,
                                _RazonSocial = _ProveedorCliente.RazonSocial,
                                _Direccion = _ProveedorCliente.Direccion,
                                _TipoDocumentoID = _ProveedorCliente.TipoDocumentoID,
                                _NroDocumento = _ProveedorCliente.NroDocumento,
                                _Telefono1 = _ProveedorCliente.Telefono1,
                                _Telefono2 = _ProveedorCliente.Telefono2,
                                _Telefono3 = _ProveedorCliente.Telefono3,
                                _Email = _ProveedorCliente.Email,
                                _EstadoID = _ProveedorCliente.EstadoID,
                                _EmpresaID = appSession.EmpresaID
                            };
                            bd.Execute("usp_Update_ProveedorCliente_DP", parameters, commandType:CommandType.StoredProcedure);

                        }
                    }

                    return _ProveedorCliente;

                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                // Records the inner exception's message when there is one, otherwise the outer
                // message.
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);

                return null;
            }
        }
    }
}
