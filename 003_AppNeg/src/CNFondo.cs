/*
 * Business operations for fund records (Fondo). They read funds by type, web bank accounts,
 * accounts per bank and generated document numbers, validate and save a fund, and save a batch of
 * fund-cheque rows. Each method opens its own SqlConnection from a connection string built from
 * the session's EmpresaID and calls a stored procedure through Dapper. The AppSession given to the
 * constructor supplies EmpresaID, UsuarioID, CajaID and the shared ErrorMsg list. Validation
 * methods clear ErrorMsg and refill it, and save methods call validation first and add exception
 * text on failure, so after a false return the caller reads ErrorMsg to see why.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

//Espacio de nombres del proyecto de Negocio
namespace AppNeg
{
    //Definicion clase que contiene operaciones de negocios que tienen que ver con la tabla Fondo 
    public class CNFondo
    {
        public CNEnumeraciones.enModoEdicion gModoEdicion;

        //variable de la clase AppSession de la capa de Entidades
        private AppSession ac;

        /// <summary>
        /// Constructor de la clase que recibe la variable de la clase AppSession
        /// </summary>
        /// <param name="sessionApp">variable de la clase AppSession</param>
        public CNFondo(AppSession sessionApp)
        {
            // Every method reads EmpresaID and ErrorMsg from this session, so a null session only
            // fails later, with a NullReferenceException at the first call.
            appSession = sessionApp;
        }

        /// <summary>
        /// Propiedad de la variable de sesion del usuario
        /// </summary>
        public AppSession appSession
        {
            get { return ac; }
            // Setting a new session changes the company, user and error list used by every later
            // call on this instance.
            set { ac = value; }
        }

        /// <summary>
        /// Mustra los datos en el DGV
        /// </summary>
        /// <param name="_TipoFondo"></param>
        public List<ENTGetFondoPorTipo_Result> mpObtenerFondos(string _TipoFondo)
        {
            // The list starts empty and rows are appended, so a procedure that returns no rows
            // gives an empty list, not null.
            List<ENTGetFondoPorTipo_Result> dt = new List<ENTGetFondoPorTipo_Result>();

            //SqlConnection para abrir la conexion
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Dapper binds these property names to the procedure parameters of the same name;
                // calling ToString on a null _TipoFondo throws before the query runs.
                var parameters = new
                {
                    TipoFondoID = _TipoFondo.ToString(),
                    EmpresaID = appSession.EmpresaID
                };

                // Dapper opens the closed connection for the call and closes it again; the using
                // block disposes it afterwards.
                dt.AddRange(connection.Query<ENTGetFondoPorTipo_Result>("usp_GetFondoPorTipo", parameters, commandType: CommandType.StoredProcedure).ToList());
            }

            return dt;
        }

        /// <summary>
        /// Mustra los datos en el DGV
        /// </summary>
        public List<ENTGetCuentasBancariasWeb_Result> mpObtenerFondosWeb()
        {
            List<ENTGetCuentasBancariasWeb_Result> dt = new List<ENTGetCuentasBancariasWeb_Result>();

            //SqlConnection para abrir la conexion
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    EmpresaID = appSession.EmpresaID
                };

                // The query result replaces the initial empty list, so the first allocation is
                // only returned if the query itself throws.
                dt = connection.Query<ENTGetCuentasBancariasWeb_Result>("usp_GetCuentasBancariasWeb", parameters, commandType: CommandType.StoredProcedure).ToList();
            }

            return dt;
        }


        /// <summary>
        /// Mustra los datos en el DGV
        /// </summary>
        /// <param name="_BancoID"></param>
        public List<ENTCuentaBanco> mpObtenerCuentasXBancoID(short _BancoID)
        {
            List<ENTCuentaBanco> dt = new List<ENTCuentaBanco>();

            //SqlConnection para abrir la conexion  
            using (SqlConnection conexionBD = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The connection is opened explicitly here, and the using block closes it on exit.
                conexionBD.Open();

                var parameters = new
                {
                    BancoID = _BancoID,
                    EmpresaID = appSession.EmpresaID
                };

                // Procedure columns are renamed into the account entity: NombreFondo becomes
                // NombreCuenta, CtaCte becomes NroCuenta and FondoID becomes CuentaCteID.
                dt = conexionBD.Query<ENTGetFondoPorBanco_Result>("usp_GetCuentasXBanco", parameters, commandType: CommandType.StoredProcedure).Select(r => new ENTCuentaBanco
                    {
                        BancoID = r.BancoID,
                        MonedaID = r.MonedaID,
                        NombreCuenta = r.NombreFondo,
                        NroCuenta = r.CtaCte,
                        EstadoID = r.EstadoID,
                        Web = r.Web,
                        CuentaCteID = r.FondoID
                    }).ToList(); 
            }

            // Keeps only rows whose BancoID equals the argument; for _BancoID 3, any rows for bank
            // 5 in the result are dropped.
            dt = dt.Where(r=> r.BancoID == _BancoID).ToList();

            return dt;
        }

        /// <summary>
        /// Valida los datos ingresados en los Texbox 
        /// </summary>
        /// <param name="_Fondo">Entidad Fondo que contiene los datos</param>
        /// <returns></returns>
        public bool mlValidarDatos(ENTFondo _Fondo)
        {
            // Clearing first means the list holds only the messages from this validation.
            appSession.ErrorMsg.Clear();

            // A BancoID of 0 is treated as no bank chosen.
            if (_Fondo.BancoID == 0)
            {
                appSession.ErrorMsg.Add("BancoID - No puede ser vacio.");
            }

            if (string.IsNullOrEmpty(_Fondo.CtaCte))
            {
                appSession.ErrorMsg.Add("Cuenta Corriente - No puede ser vacio.");
            }

            // MonedaID is text: "0", null and "0" padded with spaces such as " 0 " all count as
            // missing, while an empty string does not match any of these tests.
            if (_Fondo.MonedaID == "0" || _Fondo.MonedaID == null || Convert.ToString(_Fondo.MonedaID).Trim() == "0")
            {
                appSession.ErrorMsg.Add("MonedaID - No puede ser vacio.");
            }

            if (string.IsNullOrEmpty(_Fondo.NombreFondo))
            {
                appSession.ErrorMsg.Add("Nombre del Fondo - No puede ser vacio.");
            }

            // All four checks run before this point, so the caller sees every missing field at
            // once rather than only the first.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        } 

        public bool mpGrabarFondo(ENTFondo _Fondo)
        {
            try
            {
                // On failed validation nothing is sent to the database and the messages stay in
                // ErrorMsg.
                if (this.mlValidarDatos(_Fondo) == false)
                {
                    return false;
                }

                using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    object parameters; 

                    // GRABAR
                    if (_Fondo.FondoID == 0)
                    {
                        // A FondoID of 0 marks a new fund; the insert sends TipoFondoID but
                        // neither FondoID nor EstadoID.
                        parameters = new
                        {
                            TipoFondoID = _Fondo.TipoFondoID, MonedaID = _Fondo.MonedaID, SucursalID = _Fondo.SucursalID, BancoID = _Fondo.BancoID, NombreFondo = _Fondo.NombreFondo, CtaCte = _Fondo.CtaCte, Web = _Fondo.Web, UsuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID
                        };

                        // The insert runs as a single-row query; no value from it is used by this
                        // method.
                        connection.QuerySingleOrDefault("usp_INSERT_Fondo", parameters, commandType: CommandType.StoredProcedure);
                    }
                    else
                    {
                        // The update sends FondoID and EstadoID and leaves out TipoFondoID, so
                        // this path never passes a new fund type.
                        parameters = new
                        {
                            FondoID = _Fondo.FondoID, MonedaID = _Fondo.MonedaID, SucursalID = _Fondo.SucursalID, BancoID = _Fondo.BancoID, NombreFondo = _Fondo.NombreFondo, CtaCte = _Fondo.CtaCte, Web = _Fondo.Web, EstadoID = _Fondo.EstadoID, UsuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID
                        };

                        connection.Execute("usp_UPDATE_Fondo", parameters, commandType: CommandType.StoredProcedure);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when present, for example a database
                // error wrapped by another exception; the error is recorded and false returned
                // instead of rethrowing.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Obtiene los numeros disponibles(Nros Documentos)
        /// </summary>
        /// <param name="_FondoID"></param>
        /// <returns></returns>
        public List<ENTGetDocumentosGenerados_Result> mpObtenerListaCheques(short _FondoID)
        {
            List<ENTGetDocumentosGenerados_Result> lsta = new List<ENTGetDocumentosGenerados_Result>();

            //SqlConnection para abrir la conexion
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The same procedure serves several kinds of query selected by TipoConsulta; here
                // CajaID and TipoDocumentoID are sent as 0 and only the fund filters.
                var parameters = new
                {
                    FondoID = _FondoID, TipoConsulta = "CONSULTAR", CajaID = 0, TipoDocumentoID = 0, EmpresaID = appSession.EmpresaID
                };

                lsta.AddRange(connection.Query<ENTGetDocumentosGenerados_Result>("usp_GetDocumentosGenerados", parameters, commandType: CommandType.StoredProcedure).ToList());
            }

            return lsta;
        }

        /// <summary>
        /// Obtiene los numeros disponibles(Nros Documentos) con el fondoID = 0
        /// </summary>
        /// <param name="_TipoDocumentoID"></param>
        /// <returns></returns>
        public List<ENTGetDocumentosGenerados_Result> mpObtenerNumerosDocumentosPorCajaYTipoDoc(short _TipoDocumentoID)
        {
            List<ENTGetDocumentosGenerados_Result> lsta = new List<ENTGetDocumentosGenerados_Result>();

            //SqlConnection para abrir la conexion
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // This query passes FondoID 0 and filters by the session's CajaID and the given
                // document type instead.
                var parameters = new
                {
                    FondoID = 0, TipoConsulta = "DISPONIBLES_POR_DOCUMENTO", CajaID = appSession.CajaID, TipoDocumentoID = _TipoDocumentoID, EmpresaID = appSession.EmpresaID
                };

                lsta.AddRange(connection.Query<ENTGetDocumentosGenerados_Result>("usp_GetDocumentosGenerados", parameters, commandType: CommandType.StoredProcedure).ToList());
            }

            return lsta;
        }

        /// <summary>
        /// Validar datos de la tabla de Detalle de FONDO-CHEQUE
        /// </summary>
        /// <param name="_FondoDetalle"></param>
        /// <returns></returns>
        public bool mlValidarDatosFondoChequeDetalle(List<ENTDocumento> _FondoDetalle)
        {
            appSession.ErrorMsg.Clear();
            // An empty list fails with one message; the loop below then does not run.
            if (_FondoDetalle.Count == 0)
            {
                appSession.ErrorMsg.Add("Debe ingresar al menos un Detalle de Fondo.");
            }

            foreach (var item in _FondoDetalle)
            {
                if (item.FondoID == 0)
                {
                    appSession.ErrorMsg.Add("> Debe seleccionar un banco-fondo.");
                    // Stopping at the first row with FondoID 0 adds that message only once,
                    // however many rows lack a fund.
                    break;
                }
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Nos permite guardar lo que seria el detalle de la cabecera de Fondo del cheque
        /// </summary>
        /// <param name="_ListaFondoCheques"></param>
        public bool mpGrabarFondoCheques(List<ENTDocumento> _ListaFondoCheques)
        {
            // This helper is used only to get the current timestamp text for each row.
            CNFunciones JFunciones = new CNFunciones(appSession);
             
            //Validar datos de tabla Detalle FondoCheque
            if (mlValidarDatosFondoChequeDetalle(_ListaFondoCheques) == false)
            {
                return false;
            }

            var objSql = new SqlBuilder();
            // Column order here must match the value order built for each row below, eight entries
            // in both.
            List<string> lstC = new List<string>();
            lstC.Add("FondoID");
            lstC.Add("BancoID");
            lstC.Add("SerieDocumento");
            lstC.Add("NroDocumento");
            lstC.Add("FechaModifica");
            lstC.Add("UsuarioModifica");
            lstC.Add("EstadoID");
            lstC.Add("EmpresaID");

            var lstV = new List<string[]>();
            foreach (var item in _ListaFondoCheques)
            {
                var lstValoresSQL = new List<string>();
                lstValoresSQL.Add(item.FondoID.ToString());
                lstValoresSQL.Add(item.BancoID.ToString());
                // Single quotes are doubled inside the literal, so a series A'1 becomes 'A''1'.
                lstValoresSQL.Add("'" + item.SerieDocumento.ToString().Replace("'", "''") + "'");
                lstValoresSQL.Add("'" + item.NroDocumento.ToString().Replace("'", "''") + "'"); 
                // The timestamp text is added without wrapping quotes, unlike the series and
                // number.
                lstValoresSQL.Add(JFunciones.mpGetDateTimeString()); 
                lstValoresSQL.Add(appSession.UsuarioID.ToString()); 
                // Every row is stored with EstadoID 'P'.
                lstValoresSQL.Add("'P'");
                // The company code is text, so it is sent as a quoted literal like the series.
                lstValoresSQL.Add("'" + appSession.EmpresaID.Replace("'", "''") + "'");
                // Each row becomes an eight-element array matching the columns in lstC.
                string[] arrayValores = lstValoresSQL.ToArray();
                lstV.Add(arrayValores);
            }

            //Grabar en la tabla CajaChicaCheque
            try
            {
                // The validation above already returns false for an empty list before this point.
                if (_ListaFondoCheques.Count > 0)
                {
                    // The builder receives the table name CajaChicaCheque, the columns and all
                    // rows, and its single string is sent to the procedure in one call.
                    string cadenaSql = objSql.mpArmarCadenaInsertSQL("CajaChicaCheque", lstC, lstV);

                    using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new
                        {
                            pXMLFondoCheques = cadenaSql
                        };

                        // All rows go to the procedure in one call, as the pXMLFondoCheques
                        // parameter.
                        connection.Execute("usp_INSERT_UPDATE_FONDO_CHEQUE_BLC", parameters, commandType: CommandType.StoredProcedure);
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is recorded the same way as in mpGrabarFondo, preferring the inner
                // exception's message, and false is returned.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
         
    }
}
