/*
 * Reads role permissions and turns a person's roles on or off in the database picked by the
 * session's EmpresaID. Each method opens its own SqlConnection through CNConexiones and calls
 * stored procedures through Dapper, passing the session's EmpresaID and, for writes, its
 * UsuarioID. The permission lookup merges the results of one or two procedures and keeps a single
 * row per module. The role change reports failure by adding to the session's ErrorMsg list and
 * returning false rather than throwing.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNAdministracion
    {
       
        /// <summary>
        /// The session must be set before any call, because every method reads EmpresaID from it to
        /// choose the connection string and to scope the procedure parameters.
        /// </summary>
        public CNAdministracion(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        
        public AppSession appSession { set; get; }

        /// <summary>
        /// With a positive _RolID it returns that role's permissions; otherwise it returns the
        /// person's own permissions merged with those of all their active roles. Query exceptions
        /// are not caught here and reach the caller.
        /// </summary>
        public List<ENTGetPermisosPorRolPersona_Result> mpDevolverPermisosPorRolConEsctructura(short _RolID, int _PersonaID)
        {
            List<ENTGetPermisosPorRolPersona_Result> lista;
            var permisos = new List<ENTGetPermisosPorRolPersona_Result>();
            lista = new List<ENTGetPermisosPorRolPersona_Result>();

            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
               
                // A role ID of zero or less means the lookup is by person, so PersonaID is sent as
                // 0 only in this branch.
                if (_RolID > 0)
                {
                    lista = db.Query<ENTGetPermisosPorRolPersona_Result>("GetPermisosPorRolPersonaConEstructura",new { RolID = _RolID, PersonaID = 0,EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                    permisos.AddRange(lista);
                }
                else
                {
                    var RolID = new List<ENTGetPermisosPorRolPersona_Result>();
                    // The same procedure, keyed by the person instead of a role, gives the
                    // permissions tied directly to that person.
                    lista = db.Query<ENTGetPermisosPorRolPersona_Result>("GetPermisosPorRolPersonaConEstructura", new { RolID = 0, PersonaID = _PersonaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                    permisos.AddRange(lista);
                    RolID.AddRange(lista);

                    // This untyped Query returns dynamic rows, so item.RolID below is resolved at
                    // run time and fails there if the procedure returns no RolID column.
                    var roles = db.Query("GetRolesActivosPorPersonaID", new { PersonalID = _PersonaID }, commandType: CommandType.StoredProcedure).ToList();
                    
                    string cadenaRolesPersona = "";
                    foreach (var item in roles)
                    {
                        // Builds a comma-separated list of role IDs, for example roles 3 and 7
                        // give "3,7," before trimming.
                        cadenaRolesPersona += item.RolID.ToString() + ",";
                    }
                    
                    if (roles.Count > 0)
                    {
                        if(cadenaRolesPersona != "")
                        {
                            // Drops the trailing comma, so "3,7," becomes "3,7", the form passed
                            // as RolID to the multi-role procedure.
                            cadenaRolesPersona = cadenaRolesPersona.Substring(0, cadenaRolesPersona.Length - 1);
                        }
                        // Only runs when the person has at least one active role; with none, the
                        // result holds just the person-level permissions.
                        lista = db.Query<ENTGetPermisosPorRolPersona_Result>("GetPermisosPorRolesConEstructura2", new { RolID = cadenaRolesPersona, PersonaID = _PersonaID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                        permisos.AddRange(lista);
                    }
                }
            }

            // Keeps one row per ModuloId and sorts by it. GroupBy keeps input order, so when both
            // queries return module 5, the row from the earlier query (person or single role) wins
            // over the one from the role-list query.
            permisos = (from reg in permisos group reg by reg.ModuloId into g select g.FirstOrDefault()).OrderBy(t => t.ModuloId).ToList();

            return permisos;
        }


        /// <summary>
        /// With habilitado true it assigns rolID to the person; with false it deactivates only that
        /// role. It returns true on success, or false with the error text added to
        /// appSession.ErrorMsg.
        /// </summary>
        public bool mpCambiarRolDeUsuario(int _PersonalID,byte rolID, bool habilitado)
        {
            
            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    if (habilitado)
                    {
                        // Except when the session's NroDoc equals this fixed value, existing roles
                        // are deactivated before the new one is added, so the person is left with
                        // a single active role; for that one session, roles accumulate instead.
                        if(appSession.NroDoc != "26308509" )
                            db.Execute("DesactivarRolesUsuario",new { PersonalID = _PersonalID, RolID = rolID, UsuarioID = appSession.UsuarioID}, commandType: CommandType.StoredProcedure);
                            
                        // Runs after the deactivation in the same connection, so the role just
                        // added is not turned off again by it.
                        db.Execute("AgregarRolUsuario",new { PersonalID = _PersonalID, RolID = rolID, UsuarioID = appSession.UsuarioID,
                                                                   SucursalID = appSession.SucursalID,EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                         
                    }
                    else
                    {
                        db.Execute("DesactivarRolUsuario",new { PersonalID = _PersonalID, RolID = rolID, UsuarioID = appSession.UsuarioID}, commandType: CommandType.StoredProcedure);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Stores both the stack trace and the message, unlike the other classes here,
                // which add only a message.
                appSession.ErrorMsg.Add(ex.StackTrace + " " + ex.Message);
                return false;
            }
        }

    }
}
