/*
 * Reads and maintains the role records of the company in the current session. It calls stored
 * procedures through Dapper, over a connection string built from the session's EmpresaID. The read
 * methods map raw result rows to ENTRol objects. The write methods check rules first: role 1 is
 * protected, names must be unique, and a role still assigned to staff is kept. They report a
 * failure by returning false and adding messages to the session's ErrorMsg list, which they clear
 * first. AgregarActualizar chooses between insert and rename by RolID, and every method needs
 * appSession set before it runs.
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
    public class RoleService
    {
        /// <summary>
        /// Session shared with the caller; it supplies EmpresaID, SucursalID and NroDoc, and holds
        /// the ErrorMsg list that the write methods fill and callers read after a false result.
        /// </summary>
        private AppSession _appSession;

        public RoleService(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return _appSession;
            }
            set
            {
                _appSession = value;
            }
        }
        /// <summary>
        /// Returns every row from ASP_GetRolesAll as an ENTRol; Tipo and ModoLic are not copied
        /// here, so they stay at their default values.
        /// </summary>
        public List<ENTRol> mpObtenerRoles()
        {
            ENTRol novaRol;
            List<ENTGetRolesAll_Result> ListaRol = new List<ENTGetRolesAll_Result>();
            using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // ToList runs inside the using block, so all rows are read before the connection
                // is disposed.
                ListaRol = con.Query<ENTGetRolesAll_Result>("ASP_GetRolesAll",new { appSession.EmpresaID}, commandType: CommandType.StoredProcedure).ToList();
            }

            List<ENTRol> _listaRoles = new List<ENTRol>();
            foreach (var rol in ListaRol)
            {
                novaRol = new ENTRol();
                novaRol.RolID = rol.RolID;
                novaRol.NombreRol = rol.NombreRol;
                // Convert turns a null date value into DateTime.MinValue instead of throwing, so
                // missing dates come back as that minimum value.
                novaRol.FechaCreacion = Convert.ToDateTime(rol.FechaCreacion);
                novaRol.FechaInhabilitacion = Convert.ToDateTime(rol.FechaInhabilitacion);
                novaRol.FechaEliminacion = Convert.ToDateTime(rol.FechaEliminacion);
                novaRol.SucursalID = Convert.ToInt16(rol.SucursalID);
                novaRol.EmpresaID = rol.EmpresaID;
                _listaRoles.Add(novaRol);
            }

            return _listaRoles;
        }

        /// <summary>
        /// Runs the same query as mpObtenerRoles but also copies Tipo and ModoLic, which the filter
        /// below depends on.
        /// </summary>
        public List<ENTRol> mpObtenerRolesPublicos()
        {
            ENTRol novaRol;
            List<ENTGetRolesAll_Result> ListaRol = new List<ENTGetRolesAll_Result>();
            using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                ListaRol = con.Query<ENTGetRolesAll_Result>("ASP_GetRolesAll", new { appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }

            List<ENTRol> _listaRoles = new List<ENTRol>();
            foreach (var rol in ListaRol)
            {
                novaRol = new ENTRol();
                novaRol.RolID = rol.RolID;
                novaRol.NombreRol = rol.NombreRol;
                novaRol.FechaCreacion = Convert.ToDateTime(rol.FechaCreacion);
                novaRol.FechaInhabilitacion = Convert.ToDateTime(rol.FechaInhabilitacion);
                novaRol.FechaEliminacion = Convert.ToDateTime(rol.FechaEliminacion);
                novaRol.SucursalID = Convert.ToInt16(rol.SucursalID);
                novaRol.Tipo = rol.Tipo;
                novaRol.ModoLic = rol.ModoLic;
                novaRol.EmpresaID = rol.EmpresaID;
                _listaRoles.Add(novaRol);
            }

            // A session whose NroDoc equals this fixed value gets every role; any other session
            // gets only rows with ModoLic 1. For example, roles with ModoLic 1, 2 and 1 give two
            // results.
            if(appSession.NroDoc == "20603069346")
            {
                return _listaRoles.ToList();
            }
            else
            {
                return _listaRoles.Where(x => x.ModoLic == 1).ToList();
            }
            
        }
        /// <summary>
        /// Sends personaID as the only parameter and returns the procedure's rows unchanged, with
        /// no mapping.
        /// </summary>
        public List<ENTGetRolesActivos_Result> mpObtenerRolesXUsuario(int personaID)
        {
            List<ENTGetRolesActivos_Result> ListaRol = new List<ENTGetRolesActivos_Result>();
            using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                ListaRol = con.Query<ENTGetRolesActivos_Result>("ASP_GetRolesActivosFromPersona",new { personaID }, commandType: CommandType.StoredProcedure).ToList();
            }

            return ListaRol;

        }
        /// <summary>
        /// Returns true only when the delete call finishes without an exception; every other path
        /// adds a message and returns false.
        /// </summary>
        public bool mpEliminarRol(byte rolID)
        {
            appSession.ErrorMsg.Clear();
            // Role 1 is refused before any database access.
            if (rolID == 1)
            {
                appSession.ErrorMsg.Clear();
                appSession.ErrorMsg.Add("Rol super administrador no se puede eliminar");
                return false;
            }
            using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                List<ENTPersonalRol> ListaRolPersonal = new List<ENTPersonalRol>();
                ListaRolPersonal = con.Query<ENTPersonalRol>("ASP_GetPersonalRolRolID", new { appSession.EmpresaID, RolID=rolID, Estado="A"}).ToList();
                // Deletion goes ahead only when no staff hold this role with Estado "A"; even one
                // such assignment blocks it.
                if(ListaRolPersonal.Count == 0)
                {
                    try
                    {
                        con.Execute("ASP_DELETERol", new { rolID});
                        return true;
                    }
                    catch (Exception exc)
                    {
                        // Reports the inner exception's message when there is one, since it
                        // usually holds the database error.
                        appSession.ErrorMsg.Add(exc.InnerException == null ? exc.Message : exc.InnerException.Message);
                        return false;
                    }
                }
                else
                {
                    appSession.ErrorMsg.Add("No se puede eliminar, al parecer existen personas que cuentan con este rol");
                    return false;
                }
                
            }
        }
        /// <summary>
        /// Inserts a role after a name check; on success the new id is written back into rol.RolID
        /// so the caller can use it.
        /// </summary>
        public bool mpAgregarNuevoRol(ENTRol rol)
        {
            appSession.ErrorMsg.Clear();
            try
            {
                using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    int validador = con.ExecuteScalar<int>("ASP_ValidarRolNombre", new { NombreRol=rol.NombreRol, appSession.EmpresaID});
                    // A count above zero means the company already has a role with this name.
                    if(validador > 0)
                    {
                        appSession.ErrorMsg.Add("El nombre del rol no puede repetirse");
                        return false;
                    }
                    else
                    {
                        // The new id is the current maximum plus one: if ASP_MAXROLID returns 7,
                        // the role gets 8.
                        short idRol = (short)(con.ExecuteScalar<short>("ASP_MAXROLID", new { appSession.EmpresaID }) + 1);
                        
                        con.Execute("ASP_INSERTROL", new { rolID=idRol , NombreRol=rol.NombreRol, SucursalID=appSession.SucursalID, appSession.EmpresaID});
                        // Set only after the insert call returns, so a failed insert leaves the
                        // caller's RolID unchanged.
                        rol.RolID = idRol;
                        return true;
                    }
                }

               
            }
            catch (Exception exc)
            {               
                appSession.ErrorMsg.Add(exc.InnerException == null ? exc.Message : exc.InnerException.Message);
                return false;
            }

        }
        /// <summary>
        /// Renames an existing role after checking the new name; the flow and error reporting match
        /// mpAgregarNuevoRol.
        /// </summary>
        public bool mpActualizarNombreRol(ENTRol rol)
        {
            appSession.ErrorMsg.Clear();
            try
            {
                using (IDbConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The editing check also receives RolID, so it knows which role is being
                    // renamed.
                    int validador = con.ExecuteScalar<int>("ASP_ValidarRolNombreEditar", new {NombreRol=rol.NombreRol, appSession.EmpresaID, rol.RolID});
                    if (validador > 0)
                    {
                        appSession.ErrorMsg.Add("El nombre del rol ya se encuentra registrado");
                        return false;
                    }
                    else
                    {
                        int filasModificadas = con.Execute("ASP_UPDATEROL", new { rol.NombreRol, rol.RolID, appSession.EmpresaID });
                        // Zero affected rows counts as a failure even though no exception was
                        // raised.
                        if(filasModificadas == 0)
                        {
                            appSession.ErrorMsg.Add("Error al guardar cambios en el nombre del rol");
                            return false;
                        }
                        return true;
                    }
                }

                
            }
            catch (Exception exc)
            {
                appSession.ErrorMsg.Add(exc.InnerException == null ? exc.Message : exc.InnerException.Message);
                return false;
            }

        }

        /// <summary>
        /// Routes on RolID: 1 is refused, 0 means a new role, and any other value is treated as a
        /// rename of that role.
        /// </summary>
        public bool AgregarActualizar(ENTRol rol)
        {
            //Administrador Super
            if (rol.RolID == 1)
            {
                appSession.ErrorMsg.Clear();
                appSession.ErrorMsg.Add("Rol super administrador no se puede eliminar");
                return false;
            }

            if (rol.RolID == 0)
            {
                return mpAgregarNuevoRol(rol);
            }
            else
            {
                return mpActualizarNombreRol(rol);
            }
        }
    }

}
