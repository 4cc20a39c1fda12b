using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;
using System.Data.SqlTypes;
using System.Linq;
using Mapster;

namespace AppNeg
{
    public class CNAula
    {
        AppSession vAppSession;
        public CNAula(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return this.vAppSession;
            }
            set
            {
                this.vAppSession = value;
            }
        }

        /// <summary>
        /// Este metodo obtiene el listado general de Aulas o lo filtra
        /// por Aula o Sucursal.
        /// </summary>
        /// <returns>Listado de Aulas</returns>
        public List<ENTGetAula_Result> mpObtenerAulas(Int16 _AulaID, Int16 sucursalID)
        {
            // The connection string depends on the session company, so every query runs against
            // that company's database.
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();
                var sqlQuery = "EXEC spAUL_Aula_Get @Aula_ID, @SucursalID ";
                // Dapper binds the anonymous object's properties by name. Empr_Codigo is not named
                // in the command text, so Dapper leaves it out.
                var allAulas = db.Query<ENTGetAula_Result>(sqlQuery, 
                    new
                    {
                        Aula_ID = _AulaID,
                        SucursalID = sucursalID,
                        Empr_Codigo = appSession.EmpresaID
                    }, commandType: CommandType.Text).ToList();
                return allAulas;
            }
        }

        /// <summary>
        /// Este metodo valida los campos antes de ser guardado.
        /// </summary>
        /// <param name="_Aula">Entidad ENTAula</param>
        /// <returns>Si la validacion fue correcta o no</returns>
        public bool mlValidarDatos(ENTAula _Aula)
        {
            // Clears messages left by earlier operations, so the count checked below reflects only
            // this validation.
            appSession.ErrorMsg.Clear();
            // This compares with string.Empty only, so a null or all-spaces value does not trigger
            // the message.
            if (_Aula.NombreAula == string.Empty)
            {
                appSession.ErrorMsg.Add("* Ingrese el nombre del aula");
            }
            if (_Aula.TipoAulaID == string.Empty)
            {
                appSession.ErrorMsg.Add("* Seleccione el tipo de aula");
            }
            if (_Aula.UbicacionID == string.Empty)
            {
                appSession.ErrorMsg.Add("* Seleccione la sede");
            }
            // All missing fields are reported together instead of stopping at the first one.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Este metodo guarda los datos basicos de un aula.
        /// </summary>
        /// <param name="_Aula">Entidad ENTAula</param>
        /// <returns>Si la grabacion fue correcta o no</returns>
        public bool mpGrabarAula(ENTAula _Aula)
        {
            if (mlValidarDatos(_Aula))
            {
                try
                {
                    // Parametros para registrar
                    var parameters = new DynamicParameters();
                    // The name is stored in upper case, so callers must not depend on the casing
                    // they entered.
                    parameters.Add("@NombreAula", _Aula.NombreAula.ToUpper());
                    parameters.Add("@TipoAulaID", Convert.ToString(_Aula.TipoAulaID));
                    parameters.Add("@UbicacionID", Convert.ToString(_Aula.UbicacionID));
                    parameters.Add("@DireccionAula", _Aula.DireccionAula);
                    parameters.Add("@ColorAula", _Aula.ColorAula);
                    parameters.Add("@SucursalID", _Aula.SucursalID);
                    parameters.Add("@Empr_Codigo", appSession.EmpresaID);

                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // AulaID 0 means a new classroom; any other value updates the existing
                        // row, which also needs AulaID and EstadoID.
                        if (_Aula.AulaID == 0)
                        {
                            db.Execute(spnames.AUL_AULA_INS, parameters, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            // Parametros para actualizar
                            parameters.Add("@AulaID", _Aula.AulaID);
                            parameters.Add("@EstadoID", Convert.ToString(_Aula.EstadoID));

                            db.Execute(spnames.AUL_AULA_UPD, parameters, commandType: CommandType.StoredProcedure);
                        }
                        // This returns true once Execute completes, without checking the number of
                        // affected rows.
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // se trata en la capa de presentacion
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            return false;
        }
    }
}
