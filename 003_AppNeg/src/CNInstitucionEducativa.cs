/*
 * Reads, validates and saves educational-institution records for the company held in appSession,
 * and works out which grid rows were added, changed or removed. Every database call opens a
 * connection built from appSession.EmpresaID and runs a stored procedure through Dapper. Both read
 * methods turn each row's UbigeoID into a full description by loading the ubigeo list once and
 * passing it to every lookup. Saving first calls mlValidarDatos, which empties and refills
 * appSession.ErrorMsg, so callers read that list after a null result. The diff method writes its
 * result into static lists instead of returning it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// Instances hold only the session, but the diff lists are static and shared by all instances,
    /// so two callers running mpControlListaDetalle at the same time overwrite each other's
    /// results.
    /// </summary>
    public class CNInstitucionEducativa
    {
        /// <summary>
        /// The session passed here is used by every later call, so a null session makes each method
        /// throw a NullReferenceException at its first appSession access.
        /// </summary>
        public CNInstitucionEducativa(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public static List<ENTInstitucionEducativa> gFilasOriginales = new List<ENTInstitucionEducativa>();
        /// <summary>
        /// Filled by mpControlListaDetalle with new objects rather than the caller's rows, and
        /// cleared at the start of each call, so they hold only the most recent diff.
        /// </summary>
        public static List<ENTInstitucionEducativa> gFilasAgregadas = new List<ENTInstitucionEducativa>();
        public static List<ENTInstitucionEducativa> gFilasModificadas = new List<ENTInstitucionEducativa>();
        public static List<ENTInstitucionEducativa> gFilasEliminadas = new List<ENTInstitucionEducativa>();

        private AppSession _appSession;

        /// <summary>
        /// Every method reads EmpresaID from this session to choose the connection string, so it
        /// must be set before any query or save.
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// Subrutina para llenar listas de los objetos enumerados.
        /// </summary>
        public static void mpControlListaDetalle(List<ENTInstitucionEducativa> InstitucionEducativaModificada, List<ENTInstitucionEducativa> InstitucionEducativaOriginal)
        {
            //Limpiando objetos ENTInstitucionEducativa
            gFilasAgregadas.Clear();
            gFilasModificadas.Clear();
            gFilasEliminadas.Clear();

            // First pass: an edited row goes to gFilasAgregadas when no original row has its
            // InstitucionID. Example: original IDs {1, 2, 3} and edited IDs {2, 3, 4} give added
            // {4}. Several new rows that all carry ID 0 are each added when the original list has
            // no ID 0. The nested scans make each pass cost the product of the two list sizes.
            for (int i = 0; i < InstitucionEducativaModificada.Count; i++)
            {
                bool encontrado = false;
                for (int j = 0; j < InstitucionEducativaOriginal.Count; j++)
                {
                    // Only InstitucionID decides whether two rows match in this pass, and the
                    // other fields are ignored.
                    if (InstitucionEducativaModificada[i].InstitucionID == InstitucionEducativaOriginal[j].InstitucionID)
                    {
                        encontrado = true;
                        break;
                    }
                }
                if (!encontrado)
                {
                    // Copies are stored instead of the caller's objects, so later edits to the
                    // grid rows do not change the diff. CodigoModular is copied for added and
                    // modified rows.
                    ENTInstitucionEducativa InstitucionEducativa = new ENTInstitucionEducativa();
                    InstitucionEducativa.CodigoModular = InstitucionEducativaModificada[i].CodigoModular;

                    InstitucionEducativa.InstitucionID = InstitucionEducativaModificada[i].InstitucionID;
                    InstitucionEducativa.TipoInstitucionID = InstitucionEducativaModificada[i].TipoInstitucionID;
                    InstitucionEducativa.TipoGestionID = InstitucionEducativaModificada[i].TipoGestionID;
                    InstitucionEducativa.NombreInstitucion = InstitucionEducativaModificada[i].NombreInstitucion;
                    InstitucionEducativa.UbigeoID = InstitucionEducativaModificada[i].UbigeoID;
                    
                    gFilasAgregadas.Add(InstitucionEducativa);
                }
            }

            // An edited row counts as modified only if its ID exists in the original list and at
            // least one of TipoInstitucionID, TipoGestionID, NombreInstitucion, UbigeoID or
            // CodigoModular differs.
            for (int i = 0; i < InstitucionEducativaModificada.Count; i++)
            {
                for (int j = 0; j < InstitucionEducativaOriginal.Count; j++)
                {
                    if (InstitucionEducativaModificada[i].InstitucionID == InstitucionEducativaOriginal[j].InstitucionID)
                    {
                        // When all five fields are equal, the inner loop breaks at the first ID
                        // match and nothing is recorded. Because of this, duplicate IDs in the
                        // original list are compared only against their first occurrence.
                        if (InstitucionEducativaModificada[i].TipoInstitucionID == InstitucionEducativaOriginal[j].TipoInstitucionID &&
                                InstitucionEducativaModificada[i].TipoGestionID == InstitucionEducativaOriginal[j].TipoGestionID &&
                                InstitucionEducativaModificada[i].NombreInstitucion == InstitucionEducativaOriginal[j].NombreInstitucion &&
                                InstitucionEducativaModificada[i].CodigoModular == InstitucionEducativaOriginal[j].CodigoModular &&
                            InstitucionEducativaModificada[i].UbigeoID == InstitucionEducativaOriginal[j].UbigeoID)

                            break;

                        ENTInstitucionEducativa InstitucionEducativa = new ENTInstitucionEducativa();
                        InstitucionEducativa.CodigoModular = InstitucionEducativaModificada[i].CodigoModular;

                        InstitucionEducativa.InstitucionID = InstitucionEducativaModificada[i].InstitucionID;
                        InstitucionEducativa.TipoInstitucionID = InstitucionEducativaModificada[i].TipoInstitucionID;
                        InstitucionEducativa.TipoGestionID = InstitucionEducativaModificada[i].TipoGestionID;
                        InstitucionEducativa.NombreInstitucion = InstitucionEducativaModificada[i].NombreInstitucion;
                        InstitucionEducativa.UbigeoID = InstitucionEducativaModificada[i].UbigeoID;
                        
                        // Continuing the example, if only NombreInstitucion of ID 3 changed, ID 3
                        // becomes the single modified row and ID 2 is skipped because all five
                        // fields match.
                        gFilasModificadas.Add(InstitucionEducativa);
                        // Breaking after recording the row keeps an edited row from being listed
                        // more than once when the original list repeats its ID.
                        break;

                    }
                }
            }

            // Third pass runs the first in reverse: an original row whose ID is missing from the
            // edited list is recorded as deleted. In the example, ID 1 goes to gFilasEliminadas.
            for (int i = 0; i < InstitucionEducativaOriginal.Count; i++)
            {
                Boolean encontrado = false;
                for (int j = 0; j < InstitucionEducativaModificada.Count; j++)
                {
                    if (InstitucionEducativaOriginal[i].InstitucionID == InstitucionEducativaModificada[j].InstitucionID)
                    {
                        encontrado = true;
                        break;
                    }
                }
                if (!encontrado)
                {
                    ENTInstitucionEducativa InstitucionEducativa = new ENTInstitucionEducativa();

                    InstitucionEducativa.InstitucionID = InstitucionEducativaOriginal[i].InstitucionID;
                    InstitucionEducativa.TipoInstitucionID = InstitucionEducativaOriginal[i].TipoInstitucionID;
                    InstitucionEducativa.TipoGestionID = InstitucionEducativaOriginal[i].TipoGestionID;
                    InstitucionEducativa.NombreInstitucion = InstitucionEducativaOriginal[i].NombreInstitucion;
                    InstitucionEducativa.UbigeoID = InstitucionEducativaOriginal[i].UbigeoID;
                    
                    gFilasEliminadas.Add(InstitucionEducativa);
                }
            }
        }

        /// <summary>
        /// Metodo para obtener registros de la tabla InstitucionEducativa
        /// </summary>
        public List<ENTGetInstitucionEducativaAll_Result> mpObtenerInstitucionesEducativas()
        {
            List<ENTGetInstitucionEducativaAll_Result> lista = new List<ENTGetInstitucionEducativaAll_Result>();
            // Dapper opens the closed connection for the query, and the using block disposes it
            // once ToList has materialized the rows.
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                lista = conn.Query<ENTGetInstitucionEducativaAll_Result>("sp_InstitucionEducativa_PaQuery", new { EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

            // Obtenemos la descripcion del ubigeo completo - es decir: Nacional + Departamento + Provincia + Distrito
            CNUbigeo objUbigeo = new CNUbigeo(this.appSession);
            // The full ubigeo list is loaded once, and each row then looks up its UbigeoID in that
            // same list.
            List<ENTUbigeo> listaTotalUbigeos = objUbigeo.mpObtenerUbigeoCompleto();
            foreach (ENTGetInstitucionEducativaAll_Result lstItemResultado in lista)
                lstItemResultado.DescriUbigeo = objUbigeo.mpDevolverDescripcionUbigeoCompleto(lstItemResultado.UbigeoID, listaTotalUbigeos);

            //Agregando registro default, se especifica codigo fijo
            ENTGetInstitucionEducativaAll_Result registroDefault = new ENTGetInstitucionEducativaAll_Result();
            // The default entry is appended after the ubigeo loop, so DescriUbigeo and every field
            // except ID and name keep their defaults. The list ends with this entry even when the
            // query returns no rows.
            registroDefault.InstitucionID = 10000;
            registroDefault.NombreInstitucion = "SÍ: INSTITUCION EDUCATIVA";
            lista.Add(registroDefault);

            return lista;
        }

        /// <summary>
        /// Metodo para obtener registros de la tabla InstitucionEducativa
        /// </summary>
        public List<ENTInstitucionEducativa> mpObtenerInstitucionesEducativasAll()
        {
            ENTInstitucionEducativa InstitucionEducativa;
            List<ENTInstitucionEducativa> InstitucionEducativaAll = new List<ENTInstitucionEducativa>();
            CNUbigeo objUbigeoCN = new CNUbigeo(appSession);

            // Obtenemos la descripcion del ubigeo completo - es decir: Nacional + Departamento + Provincia + Distrito
            List<ENTUbigeo> listaTotalUbigeos = objUbigeoCN.mpObtenerUbigeoCompleto();

            // Runs the same stored procedure with the same parameter as
            // mpObtenerInstitucionesEducativas, but appends no default entry and copies each
            // result row into a new ENTInstitucionEducativa.
            List<ENTGetInstitucionEducativaAll_Result> lista = new List<ENTGetInstitucionEducativaAll_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                lista = conn.Query<ENTGetInstitucionEducativaAll_Result>("sp_InstitucionEducativa_PaQuery", new { EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();

            foreach (ENTGetInstitucionEducativaAll_Result obtenido in lista)
            {
                InstitucionEducativa = new ENTInstitucionEducativa();
                InstitucionEducativa.InstitucionID = obtenido.InstitucionID;
                InstitucionEducativa.NombreInstitucion = obtenido.NombreInstitucion;
                InstitucionEducativa.CodigoModular = obtenido.CodigoModular;
                InstitucionEducativa.TipoGestionID = obtenido.TipoGestionID;
                InstitucionEducativa.TipoInstitucionID = obtenido.TipoInstitucionID;
                InstitucionEducativa.UbigeoID = obtenido.UbigeoID;
                // The description comes from the ubigeo list loaded before the query, so every row
                // is resolved against the same list.
                InstitucionEducativa.DescriUbigeo = objUbigeoCN.mpDevolverDescripcionUbigeoCompleto(obtenido.UbigeoID, listaTotalUbigeos);
                InstitucionEducativaAll.Add(InstitucionEducativa);
            }
            return InstitucionEducativaAll;
        }


        /// <summary>
        /// Metodo para Validar Datos de Entradad par la tabla InstitucionEducativa
        /// </summary>
        /// <param name="_InstitucionEducativa"></param>
        /// <returns></returns>
        public bool mlValidarDatos(ENTInstitucionEducativa _InstitucionEducativa)
        {
            // Clearing first leaves ErrorMsg with only this call's messages. All three checks run,
            // so the caller sees every missing field at once. A null string fails the same way as
            // an empty one.
            appSession.ErrorMsg.Clear();

            if (string.IsNullOrEmpty(_InstitucionEducativa.TipoInstitucionID))
            {
                appSession.ErrorMsg.Add("Especifique el Tipo de Institucion Educativa.");
            }
            if (string.IsNullOrEmpty(_InstitucionEducativa.TipoGestionID))
            {
                appSession.ErrorMsg.Add("Especifique el Tipo de Gestion.");
            }
            if (string.IsNullOrEmpty(_InstitucionEducativa.NombreInstitucion))
            {
                appSession.ErrorMsg.Add("Ingrese el Nombre de la Institucion Educativa.");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        

        /// <summary>
        /// Subrutina para grabar registro de la tabla InstitucionEducativa.
        /// </summary>
        /// <param name="_InstitucionEducativa"></param>
        /// <returns></returns>
        public ENTInstitucionEducativa mpGrabarInstitucionEducativa(ENTInstitucionEducativa _InstitucionEducativa, CNEnumeraciones.enProcesos _Proceso)
        {
            ENTInstitucionEducativa InstitucionEducativa = new ENTInstitucionEducativa();
            
            // When validation fails, the method returns null and nothing is sent to the database.
            // The reasons stay in appSession.ErrorMsg.
            if (!mlValidarDatos(_InstitucionEducativa)) //Validando datos de entrada
            {
                return null;
            }

            //Insertando o Actualizando Registro en la tabla InstitucionEducativa
            try
            {
                using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // An InstitucionID of 0 selects insert, and any other value is treated as an
                    // existing row to update.
                    if (_InstitucionEducativa.InstitucionID == 0)
                    {
                        // The insert procedure's result is read as a single int and written back
                        // into the caller's object. No row gives 0, and more than one row throws,
                        // which the catch below turns into a message.
                        _InstitucionEducativa.InstitucionID = cn.Query<int>("sp_InstitucionEducativa_Insert"
                            , new
                            {
                                TipoInstitucionID = _InstitucionEducativa.TipoInstitucionID
                                , TipoGestionID = _InstitucionEducativa.TipoGestionID
                                , NombreInstitucion = _InstitucionEducativa.NombreInstitucion
                                , UbigeoID = _InstitucionEducativa.UbigeoID
                                , CodigoModular = _InstitucionEducativa.CodigoModular
                                , UsuarioID = appSession.UsuarioID
                                , SucursalID = appSession.SucursalID
                                , EmpresaID = appSession.EmpresaID
                                
                            }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                    }
                    else
                    {
                        // Unlike the insert, the update sends no SucursalID, and the ID already on
                        // the object is kept.
                        cn.Execute("sp_InstitucionEducativa_Update"
                            , new
                            {
                                InstitucionID = _InstitucionEducativa.InstitucionID
                                , TipoInstitucionID = _InstitucionEducativa.TipoInstitucionID
                                , TipoGestionID = _InstitucionEducativa.TipoGestionID
                                , NombreInstitucion = _InstitucionEducativa.NombreInstitucion
                                , UbigeoID = _InstitucionEducativa.UbigeoID
                                , CodigoModular = _InstitucionEducativa.CodigoModular
                                , UsuarioID = appSession.UsuarioID
                                , EmpresaID = appSession.EmpresaID
                                
                            }, commandType: CommandType.StoredProcedure);
                    }
                }
                // The caller's own object is returned, now carrying the ID, not a copy of it.
                InstitucionEducativa = _InstitucionEducativa;
            }
            catch (Exception ex)
            {
                // Controlando error Original y Personalizado
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                // Validation passed and left ErrorMsg empty, so when null comes back from here the
                // exception text is the only message present.
                InstitucionEducativa = null;
            }
            return InstitucionEducativa;
        }
    }
}
