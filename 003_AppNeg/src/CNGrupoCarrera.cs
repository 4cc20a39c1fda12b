/*
 * Validates and saves a GrupoCarrera record to the Uni_GrupoCarrera table through Dapper,
 * inserting when its ID is zero and updating otherwise. The AppSession supplies the EmpresaID and
 * SucursalID used for the connection and the row. It also collects error messages, so callers read
 * ErrorMsg after a false return.
 */
using System;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;

namespace AppNeg
{
    public class CNGrupoCarrera
    {
        private AppSession aux;
        public CNGrupoCarrera(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession { get => aux; set => aux = value; }

        public bool mlValidarDatos(ENTGrupoCarrera _GrupoCarrera)
        {
            // Clearing first drops messages from earlier calls. Both checks then run, so the
            // caller gets every message at once.
            appSession.ErrorMsg.Clear();
            if (String.IsNullOrEmpty(_GrupoCarrera.CodigoGrupo))
            {
                appSession.ErrorMsg.Add("Ingresar el código de grupo");
            }
            // Year 1 is the year of DateTime's default value, so an unset date fails here.
            if (_GrupoCarrera.FechaCreacion.Year == 1)
            {
                appSession.ErrorMsg.Add("Ingresar la fecha de creacion");
            }
            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        public bool mpGrabarGrupoCarrera(ENTGrupoCarrera _GrupoCarrera)
        {
            if (mlValidarDatos(_GrupoCarrera) == false) { return false; }

            // The connection string is chosen from the session's EmpresaID.
            using (SqlConnection SQLDAP = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Open sits outside the try, so a connection failure throws to the caller instead
                // of being added to ErrorMsg.
                SQLDAP.Open();
                try
                {
                    if (_GrupoCarrera.GrupoCarreraID == 0)
                    {
                        const String _SQL = @"Insert Uni_GrupoCarrera(CodigoGrupo, CarreraID, FechaCreacion, SucursalID, EmpresaID)
                                Values(@CodigoGrupo, @CarreraID, @FechaCreacion, @SucursalID, @EmpresaID)";
                        // The code is upper-cased on insert only; the update below stores it as
                        // given.
                        SQLDAP.Execute(_SQL, new
                        {
                            CodigoGrupo = _GrupoCarrera.CodigoGrupo.ToUpper(),
                            CarreraID = _GrupoCarrera.CarreraID,
                            FechaCreacion = _GrupoCarrera.FechaCreacion,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, commandType: CommandType.Text);
                    }
                    else
                    {
                        // CarreraID and SucursalID are left unchanged by an update.
                        const String _SQL = @"Update Uni_GrupoCarrera set CodigoGrupo = @CodigoGrupo, FechaCreacion = @FechaCreacion, EmpresaID = @EmpresaID Where GrupoCarreraID = @GrupoCarreraID";
                        SQLDAP.Execute(_SQL, new
                        {
                            GrupoCarreraID = _GrupoCarrera.GrupoCarreraID,
                            CodigoGrupo = _GrupoCarrera.CodigoGrupo,
                            FechaCreacion = _GrupoCarrera.FechaCreacion,
                            EmpresaID = appSession.EmpresaID,
                        }, commandType: CommandType.Text);
                    }
                    // Query failures land in the catch, which records the inner exception's
                    // message when there is one and returns false.
                    return true;
                }
                catch (Exception ex)
                { appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message); return false; }
            }
        }
    }
}
