/*
 * Reads, filters and saves program records in SQL Server through Dapper, opening a new connection
 * on each call from a connection string chosen by the session's EmpresaID. Query methods fetch
 * rows from stored procedures and then narrow them to the programs permitted to the current user
 * through mpObtenerPermisosCarrera(UsuarioID); an empty permission list means no narrowing.
 * Listing methods build on one another: mpObtenerCarrerasAll calls mpObtenerCarrerasXIDBD(0), and
 * the period overload without a list calls mpObtenerCarrerasAll. The save and update methods run
 * their statements inside one transaction. They report failure by returning false and adding text
 * to the session's ErrorMsg list. The AppSession given to the constructor is the only state the
 * methods share.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System.Data;
using AppNeg;
using Mapster;

namespace AppNeg
{
    /// <summary>
    /// Reads its database and user context from the held AppSession at the moment of each call.
    /// EmpresaID picks the connection and is sent as a parameter, UsuarioID drives permission
    /// filtering and audit columns, and SucursalID is stamped on several writes.
    /// </summary>
    public class CNCarrera
    {
        /// <summary>
        /// Backing field for appSession; the constructor and the property setter are the only
        /// writers.
        /// </summary>
        private AppSession _appSession;

        #region "Constructores"

        /// <summary>
        /// Only stores the session and reads nothing from it. Every other member dereferences it,
        /// so it must be set before any query or save method runs.
        /// </summary>
        public CNCarrera(AppSession sessionApp)
        {
            
            appSession = sessionApp;
        }

        /// <summary>
        /// Methods read the session at call time, so assigning a different session redirects later
        /// calls to that session's company connection and user.
        /// </summary>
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

        #endregion"Constructores"

        #region "Consultar"

        /// <summary>
        /// Returns the permission rows for one person. Listing methods in this class pass
        /// appSession.UsuarioID and treat an empty result as "no restriction" rather than "nothing
        /// allowed".
        /// </summary>
        public List<ENTPermisoCarrera> mpObtenerPermisosCarrera(int personaID)
        {
            // The connection is disposed in the finally block, so it is closed even when Open or
            // Query throws; the exception still propagates to the caller.
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@PersonaID", personaID);

                cnDapper.Open();
                // ToList reads every row before the finally block disposes the connection, so the
                // returned list does not depend on the open connection.
                return cnDapper.Query<ENTPermisoCarrera>("spMntG_ObtenerPermisosCarrera", db_args).ToList();
            }
            finally
            {
                cnDapper.Dispose();
            }
        }
        /// <summary>
        /// Works purely in memory on a list already fetched by the overload above and runs no
        /// query. The result is empty when no entry has the given CarreraID, and LINQ throws
        /// ArgumentNullException if listaPermisos is null.
        /// </summary>
        public List<ENTPermisoCarrera> mpObtenerPermisosCarrera(List<ENTPermisoCarrera> listaPermisos, short carreraID)
        {
            return listaPermisos.Where(c => c.CarreraID == carreraID).ToList();
        }

        /// <summary>
        /// Runs the same procedure and parameters as mpObtenerCarrerasXIDBD but returns just the
        /// first row, or null when none come back. No permission filter is applied, so callers must
        /// check for null themselves.
        /// </summary>
        public ENTGetCarrera_Result mpObtenerCarreraXIDBD(short carreraID)
        {
            List<ENTGetCarrera_Result> objCarreras = new List<ENTGetCarrera_Result>();
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@CarreraID", carreraID);
                // An empty name is sent alongside the ID and company, matching the parameter set
                // used by mpObtenerCarrerasXIDBD.
                db_args.Add("@NombreCarrera", String.Empty);
                db_args.Add("@EmpresaID", appSession.EmpresaID);
                cnDapper.Open();

                // The positional arguments mean no transaction, buffered results, the default
                // timeout and the stored-procedure command type.
                objCarreras = cnDapper.Query<ENTGetCarrera_Result>("spMntG_ObtenerCarrera", db_args, null, true, default(int?), CommandType.StoredProcedure).ToList();
            }
            finally
            {
                cnDapper.Dispose();
            }

            // When the procedure returns several rows, the others are discarded and the first one
            // in procedure order wins.
            if (objCarreras.Count > 0)
                return objCarreras[0];
            else
                return null;
        }

        /// <summary>
        /// Returns the criterion-type rows of one program for the session's company as the
        /// procedure gives them, with no permission filter. mpObtenerTiposCriterioXCarreraENTTGen
        /// builds its catalog entries from this result.
        /// </summary>
        public List<ENTGetCarreraTiposCriterio_Result> mpObtenerTiposCriterioXCarrera(short _CarreraID)
        {
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@CarreraID", _CarreraID);
                db_args.Add("@EmpresaID", appSession.EmpresaID);
                cnDapper.Open();
                return cnDapper.Query<ENTGetCarreraTiposCriterio_Result>("spMntG_ObtenerCarreraTiposCriterio", db_args, commandType: CommandType.StoredProcedure).ToList();
            }
            finally
            {
                cnDapper.Dispose();
            }
        }
        /// <summary>
        /// Returns the program's minimum passing grade, or the system-wide default from CNSistema
        /// when the program has none.
        /// </summary>
        public int mpObtenerNotaMinimaAprobatoria(short carreraID)
        {
            // The connection is never opened here; Dapper opens a closed connection for the query
            // and closes it again, and the using block disposes it.
            using (var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametros = new DynamicParameters();
                parametros.Add("@CarreraID", carreraID);            

                // SingleOrDefault yields null when no row comes back and throws when more than one
                // row does.
                var idNotaMinima = cnDapper.Query<int?>("spMntG_ObtenerCarreraNotaMinimaAprobatoria", parametros).SingleOrDefault();
                CNSistema sistema = new CNSistema(appSession);

                // Convert.ToInt32 turns a null int? into 0, so a missing row, a null value or any
                // value of zero or less falls back to cgNotaAprobatoriaMinima. Example: the
                // procedure returns 0, so the default is used; it returns 51, so 51 is returned.
                if (Convert.ToInt32(idNotaMinima) <= 0)
                    return Convert.ToInt32(sistema.cgNotaAprobatoriaMinima);

                // Only positive values reach this line, so GetValueOrDefault returns the stored
                // value.
                return idNotaMinima.GetValueOrDefault();
            }
        }
        /// <summary>
        /// Builds one catalog entry for each criterion row of the program, in procedure order, by
        /// joining it to the HardData criterion catalog on CampoID. A row with no catalog match
        /// still appears, with only CampoID set and Descripcion and OrdenID left at their defaults.
        /// </summary>
        public List<ENTTGEN> mpObtenerTiposCriterioXCarreraENTTGen(short carreraID)
        {
            var g = new HardData();
            List<ENTTGEN> objCarreraTipoCriterio = new List<ENTTGEN>();
            List<ENTTGEN> entTgenCriterios = g.mpObtenerTiposCriterio();

            foreach (var carreraTipoCriterio in mpObtenerTiposCriterioXCarrera(carreraID))
            {
                var entCriterio = new ENTTGEN();
                entCriterio.CampoID = carreraTipoCriterio.TipoCriterioID;
                // When the catalog holds several entries with the same CampoID, the first one
                // supplies the description and order.
                List<ENTTGEN> entTgenFiltradoXTipoCriterio = entTgenCriterios.Where(c => c.CampoID == carreraTipoCriterio.TipoCriterioID).ToList();
                if (entTgenFiltradoXTipoCriterio.Count > 0)
                {
                    entCriterio.Descripcion = entTgenFiltradoXTipoCriterio[0].Descripcion;
                    // Convert.ToByte throws when the catalog's OrdenID cannot be represented as a
                    // byte, for example 300.
                    entCriterio.OrdenID = Convert.ToByte(entTgenFiltradoXTipoCriterio[0].OrdenID);

                }
                objCarreraTipoCriterio.Add(entCriterio);
            }
            return objCarreraTipoCriterio;
        }

        /// <summary>
        /// Runs the same program query as mpObtenerCarreraXIDBD but keeps every row and then
        /// applies the user's permissions. Example: rows for programs 1, 2 and 3 with a permission
        /// only for 2 give [2]; with no permission rows all three are returned.
        /// </summary>
        public List<ENTGetCarrera_Result> mpObtenerCarrerasXIDBD(short carreraID)
        {
            List<ENTGetCarrera_Result> objCarreras = new List<ENTGetCarrera_Result>();
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@CarreraID", carreraID);
                db_args.Add("@NombreCarrera", String.Empty);
                db_args.Add("@EmpresaID", appSession.EmpresaID);
                cnDapper.Open();

                objCarreras = cnDapper.Query<ENTGetCarrera_Result>("spMntG_ObtenerCarrera", db_args, null, true, default(int?), CommandType.StoredProcedure).ToList();
            }
            finally
            {
                cnDapper.Dispose();
            }

            // The permissions are read on a second connection, opened after the first one has been
            // disposed.
            List<ENTPermisoCarrera> listaPermisos = mpObtenerPermisosCarrera(appSession.UsuarioID);

            // A non-empty permission list that matches none of the rows gives an empty list, not
            // the full one.
            if (listaPermisos.Count > 0)
                return objCarreras.Where(c => listaPermisos.Any(x => x.CarreraID == c.CarreraID)).ToList();
            else
                return objCarreras;
        }


        /// <summary>
        /// Passes 0 as carreraID to mpObtenerCarrerasXIDBD, so the rows it copies are already
        /// narrowed by the user's permissions.
        /// </summary>
        public List<ENTCarrera> mpObtenerCarrerasAll()
        {
            var listaCarreras = this.mpObtenerCarrerasXIDBD(0);
            var entCarreras = new List<ENTCarrera>();
            // Copies only the listed fields.
            for (int i = 0; i < listaCarreras.Count; i++)
            {
                var entCarrera = new ENTCarrera();
                entCarrera.CarreraID = listaCarreras[i].CarreraID;
                entCarrera.TipoGestionID = listaCarreras[i].TipoGestionID;
                entCarrera.NombreCarrera = listaCarreras[i].NombreCarrera;
                entCarrera.TipoCarreraID = listaCarreras[i].TipoCarreraID;
                entCarrera.DescriTipoCarrera = listaCarreras[i].DescriTipoCarrera;
                entCarrera.TipoPlanID = listaCarreras[i].TipoPlanID;
                entCarrera.NroAutCarrera = listaCarreras[i].NroAutCarrera;
                entCarrera.FechaAutCarrera = listaCarreras[i].FechaAutCarrera;
                entCarrera.CantUnidadesXDefecto = listaCarreras[i].CantUnidadesXDefecto;
                entCarrera.CNFNotaMinimaAprobatoria = listaCarreras[i].CNFNotaMinimaAprobatoria;
                entCarrera.CNFControlaConsistenciaEnHorario = listaCarreras[i].CNFControlaConsistenciaEnHorario;
                entCarreras.Add(entCarrera);
            }
            // Permissions are read again here, in a separate query, for the same UsuarioID that
            // mpObtenerCarrerasXIDBD used.
            List<ENTPermisoCarrera> listaPermisos = mpObtenerPermisosCarrera(appSession.UsuarioID);

            // When the user has permissions, the permitted programs are listed first and the
            // programs whose TipoGestionID equals cgUnidadAcademicaXDefecto are appended after
            // them. A program that matches both tests is added once.
            if (listaPermisos.Count > 0)
            {
                var carreras = entCarreras.Where(c => listaPermisos.Any(x => x.CarreraID == c.CarreraID)).ToList();
                var carreraSinGestion = entCarreras.Where(c => c.TipoGestionID == CNGlobal.cgUnidadAcademicaXDefecto && !carreras.Contains(c)).ToList();
                if (carreraSinGestion.Count > 0)
                {
                    carreras.AddRange(carreraSinGestion);
                }

                return carreras;
            }
            else
                return entCarreras;
        }

        /// <summary>
        /// Uses the same program source and the same permitted-first merge as mpObtenerCarrerasAll.
        /// It differs only when the user has no permission rows: instead of every program, it
        /// returns only those whose TipoGestionID equals cgProgramaXDefecto.
        /// </summary>
        public List<ENTCarrera> mpObtenerCarrerasAllSoloProgramas()
        {
            var listaCarreras = this.mpObtenerCarrerasXIDBD(0);
            var entCarreras = new List<ENTCarrera>();
            for (int i = 0; i < listaCarreras.Count; i++)
            {
                var entCarrera = new ENTCarrera();
                entCarrera.CarreraID = listaCarreras[i].CarreraID;
                entCarrera.TipoGestionID = listaCarreras[i].TipoGestionID;
                entCarrera.NombreCarrera = listaCarreras[i].NombreCarrera;
                entCarrera.TipoCarreraID = listaCarreras[i].TipoCarreraID;
                entCarrera.DescriTipoCarrera = listaCarreras[i].DescriTipoCarrera;
                entCarrera.TipoPlanID = listaCarreras[i].TipoPlanID;
                entCarrera.NroAutCarrera = listaCarreras[i].NroAutCarrera;
                entCarrera.FechaAutCarrera = listaCarreras[i].FechaAutCarrera;
                entCarrera.CantUnidadesXDefecto = listaCarreras[i].CantUnidadesXDefecto;
                entCarrera.CNFNotaMinimaAprobatoria = listaCarreras[i].CNFNotaMinimaAprobatoria;
                entCarrera.CNFControlaConsistenciaEnHorario = listaCarreras[i].CNFControlaConsistenciaEnHorario;
                entCarreras.Add(entCarrera);
            }
            List<ENTPermisoCarrera> listaPermisos = mpObtenerPermisosCarrera(appSession.UsuarioID);

            if (listaPermisos.Count > 0)
            {
                var carreras = entCarreras.Where(c => listaPermisos.Any(x => x.CarreraID == c.CarreraID)).ToList();
                var carreraSinGestion = entCarreras.Where(c => c.TipoGestionID == CNGlobal.cgUnidadAcademicaXDefecto && !carreras.Contains(c)).ToList();
                if (carreraSinGestion.Count > 0)
                {
                    carreras.AddRange(carreraSinGestion);
                }

                return carreras;
            }
            else
            {
                // Example: three programs with TipoGestionID values A, B and A, where A equals
                // cgProgramaXDefecto, leave the two A programs.
                entCarreras = entCarreras.Where(c => c.TipoGestionID == CNGlobal.cgProgramaXDefecto).ToList();
                return entCarreras;
            }
        }

        /// <summary>
        /// Lists the programs that have a pensum for the session's company: one entry per
        /// CarreraID, sorted by name, then narrowed by the user's permissions.
        /// </summary>
        public List<ENTGetCarrerasPensun_Result> mpObtenerCarrerasDePensun()
        {
            List<ENTGetCarrerasPensun_Result> entCarreras;
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@EmpresaID", appSession.EmpresaID);

                cnDapper.Open();
                // Query and ToList run inside the try block, so any exception still reaches the
                // finally block and the connection is disposed.
                entCarreras = cnDapper.Query<ENTGetCarrerasPensun_Result>("spMntG_ObtenerCarrerasDePensun", db_args, commandType: CommandType.StoredProcedure).ToList();

                //Agrupamos las carreras
                entCarreras = entCarreras.GroupBy(c => c.CarreraID).Select(c => c.Last()).OrderBy(c => c.NombreCarrera).ToList();
            }
            finally
            {
                cnDapper.Dispose();
            }

            // Permissions are fetched after the pensum connection is disposed, on a connection of
            // their own.
            List<ENTPermisoCarrera> listaPermisos = mpObtenerPermisosCarrera(appSession.UsuarioID);

            if (listaPermisos.Count > 0)
                return entCarreras.Where(c => listaPermisos.Any(x => x.CarreraID == c.CarreraID)).ToList();
            else
                return entCarreras;
        }

        /// <summary>
        /// Returns the procedure's rows for one curricular plan as given, without permission
        /// filtering or deduplication.
        /// </summary>
        public List<ENTGetPlanCurricularCarrerasAll> mpObtenerCarrerasXPlanCurricular(short planCurricularID)
        {
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@PlanCurricularID", planCurricularID);

                cnDapper.Open();
                return cnDapper.Query<ENTGetPlanCurricularCarrerasAll>("spMntG_ObtenerPlanCurricularCarrerasAll", db_args).ToList();
            }
            finally
            {
                cnDapper.Dispose();
            }
        }

        /// <summary>
        /// Keeps the programs of the given type. For cgTipoCarreraDT it returns the caller's own
        /// list object rather than a copy, so changes to the result also change the argument.
        /// </summary>
        public List<ENTCarrera> mpObtenerCarrerasXTipoCarrera(List<ENTCarrera> _ListaCarreras, string _TipoCarreraID)
        {
            // This empty list is replaced in both branches below.
            var listaCarreras = new List<ENTCarrera>();
            if (_TipoCarreraID != CNGlobal.cgTipoCarreraDT)
            {
                listaCarreras = _ListaCarreras.Where(c => c.TipoCarreraID == _TipoCarreraID).ToList();
            }
            else
            {
                listaCarreras = _ListaCarreras;
            }

            return listaCarreras;
        }

        /// <summary>
        /// Returns slim copies holding only CarreraID and NombreCarrera for the given type, or null
        /// when the type is cgTipoCarreraDT; callers must handle the null.
        /// </summary>
        public List<ENTCarrera> mpObtenerCarrerasXTipoCarreraSelect(List<ENTCarrera> _ListaCarreras, string _TipoCarreraID)
        {
            // Reassigns the parameter to a new filtered list, so the caller's list is left
            // unchanged.
            _ListaCarreras = _ListaCarreras.Where(c => c.TipoCarreraID == _TipoCarreraID).ToList();
            if (_TipoCarreraID != CNGlobal.cgTipoCarreraDT)
            {
                var listaCarreras = new List<ENTCarrera>();
                foreach (var itemCarrera in _ListaCarreras)
                {
                    var entCarrera = new ENTCarrera();
                    entCarrera.CarreraID = itemCarrera.CarreraID;
                    entCarrera.NombreCarrera = itemCarrera.NombreCarrera;
                    listaCarreras.Add(entCarrera);
                }

                return listaCarreras;
            }
            else
            {
                return null;
            }

        }
       
        /// <summary>
        /// Sends the CNGlobal.cgGrupoCarreraCursos constant as the name parameter of
        /// spMntG_ObtenerCarreras and returns every row without permission filtering. Exceptions
        /// propagate after the connection is disposed.
        /// </summary>
        public List<ENTCarrera> mpObtenerCursosYOtros()
        {
            List<ENTCarrera> listaCarreras = new List<ENTCarrera>();
            var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
            try
            {
                var db_args = new DynamicParameters();
                db_args.Add("@NombreCarrera", CNGlobal.cgGrupoCarreraCursos);

                cnDapper.Open();
                listaCarreras.AddRange(cnDapper.Query<ENTCarrera>("spMntG_ObtenerCarreras", db_args).ToList());
            }
            finally
            {
                cnDapper.Dispose();
            }
            return listaCarreras;
        }

        /// <summary>
        /// For cgTipoCarreraDT, keeps the programs from the supplied list that have a plan in the
        /// given period. For any other type, it filters the list by type. Either way the result is
        /// deduplicated, sorted by name and narrowed by permissions.
        /// </summary>
        public List<ENTCarrera> mpObtenerCarrerasXTipoCarreraYPeriodo(short periodoID, List<ENTCarrera> _ListaCarreras, string _TipoCarreraID)
        {
            ENTCarrera entCarrera;
            ENTCarrera entCarreraFiltrada;
            var listaCarreras = new List<ENTCarrera>();
             

            if (_TipoCarreraID == CNGlobal.cgTipoCarreraDT)
            {
                var cnPlanEstudios = new CNPlanEstudios(appSession);
                // Plans are reduced to one per CarreraID (the last one in source order) and sorted
                // by name, then mapped to ENTPlanEstudios with Mapster before they are matched.
                foreach (var itemPlan in cnPlanEstudios.mpObtenerPlanesSegunPeriodo(periodoID, 0, _TipoCarreraID)
                                                       .GroupBy(c => c.CarreraID)
                                                       .Select(c => c.Last())
                                                       .OrderBy(c => c.NombreCarrera).ToList().Adapt<List<ENTPlanEstudios>>())
                {
                    // SingleOrDefault returns null for a CarreraID that is not in the supplied
                    // list, and such plans are skipped. It throws if the list holds that CarreraID
                    // twice.
                    entCarrera = _ListaCarreras.Where(c => c.CarreraID == Convert.ToInt16(itemPlan.CarreraID)).SingleOrDefault();
                    if (entCarrera != null)
                    {
                        // The copy holds only ID, name, program type, plan type, authorization
                        // number and date, and default unit count; the other fields, TipoGestionID
                        // among them, keep their defaults.
                        entCarreraFiltrada = new ENTCarrera();
                        entCarreraFiltrada.CarreraID = entCarrera.CarreraID;
                        entCarreraFiltrada.NombreCarrera = entCarrera.NombreCarrera;
                        entCarreraFiltrada.TipoCarreraID = entCarrera.TipoCarreraID;
                        entCarreraFiltrada.TipoPlanID = entCarrera.TipoPlanID;
                        entCarreraFiltrada.NroAutCarrera = entCarrera.NroAutCarrera;
                        entCarreraFiltrada.FechaAutCarrera = entCarrera.FechaAutCarrera;
                        entCarreraFiltrada.CantUnidadesXDefecto = entCarrera.CantUnidadesXDefecto;

                        listaCarreras.Add(entCarreraFiltrada);
                    }
                }
            }
            else
            {
                // Non-DT branch: a plain type filter over the supplied list, with no period
                // lookup.
                listaCarreras = _ListaCarreras.Where(c => c.TipoCarreraID == _TipoCarreraID).ToList();
            }

            // Collapses duplicate CarreraIDs, keeping the last occurrence, and orders by name.
            // Example: entries (7,"Z") and (7,"Y") leave (7,"Y").
            listaCarreras = listaCarreras.GroupBy(c => c.CarreraID).Select(c => c.Last()).OrderBy(c => c.NombreCarrera).ToList();

            List<ENTPermisoCarrera> listaPermisos = mpObtenerPermisosCarrera(appSession.UsuarioID);

            // Permitted programs come first, followed by those whose TipoGestionID equals
            // cgUnidadAcademicaXDefecto; with no permission rows the sorted list is returned
            // unchanged.
            if (listaPermisos.Count > 0)
            {
                var carreras = listaCarreras.Where(c => listaPermisos.Any(x => x.CarreraID == c.CarreraID)).ToList();
                var carreraSinGestion = listaCarreras.Where(c => c.TipoGestionID == CNGlobal.cgUnidadAcademicaXDefecto).ToList();

                if (carreraSinGestion.Count > 0)
                    carreras.AddRange(carreraSinGestion);

                return carreras;
            }
            else
                return listaCarreras;
        }

        /// <summary>
        /// Same flow as the overload above, but it loads its own candidates from
        /// mpObtenerCarrerasAll, which are already permission-filtered. It chooses the period-plan
        /// path when the type is an empty string instead of cgTipoCarreraDT.
        /// </summary>
        public List<ENTCarrera> mpObtenerCarrerasXTipoCarreraYPeriodo(short periodoID, string _TipoCarreraID)
        {
            ENTCarrera entCarrera;
            ENTCarrera entCarreraFiltrada;
            List<ENTCarrera> listaCarreras1;
            var listaCarreras = new List<ENTCarrera>();

            //Obtiene todas las carreras
            listaCarreras1 = (this.mpObtenerCarrerasAll());

            // Only string.Empty selects the plan path, and that empty string is also passed to
            // mpObtenerPlanesSegunPeriodo. A null type falls to the else branch, which then
            // matches programs whose TipoCarreraID is null.
            if (_TipoCarreraID == string.Empty) 
            {
                var cnPlanEstudios = new CNPlanEstudios(appSession);
                foreach (var itemPlan in cnPlanEstudios.mpObtenerPlanesSegunPeriodo(periodoID, 0, _TipoCarreraID).GroupBy(c => c.CarreraID)
                                                       .Select(c => c.Last())
                                                       .OrderBy(c => c.NombreCarrera).ToList().Adapt<List<ENTPlanEstudios>>())
                {
                    // As in the other overload, a plan whose CarreraID is absent from the loaded
                    // programs is skipped, and a duplicated CarreraID in that list makes
                    // SingleOrDefault throw.
                    entCarrera = listaCarreras1.Where(c => c.CarreraID == Convert.ToInt16(itemPlan.CarreraID)).SingleOrDefault();
                    if (entCarrera != null)
                    {
                        entCarreraFiltrada = new ENTCarrera();
                        entCarreraFiltrada.CarreraID = entCarrera.CarreraID;
                        entCarreraFiltrada.NombreCarrera = entCarrera.NombreCarrera;
                        entCarreraFiltrada.TipoCarreraID = entCarrera.TipoCarreraID;
                        entCarreraFiltrada.TipoPlanID = entCarrera.TipoPlanID;
                        entCarreraFiltrada.NroAutCarrera = entCarrera.NroAutCarrera;
                        entCarreraFiltrada.FechaAutCarrera = entCarrera.FechaAutCarrera;
                        entCarreraFiltrada.CantUnidadesXDefecto = entCarrera.CantUnidadesXDefecto;

                        listaCarreras.Add(entCarreraFiltrada);
                    }
                }
            }
            else
            {
                // Programs of the requested type are appended in the order mpObtenerCarrerasAll
                // returned them; the next step re-sorts them.
                listaCarreras.AddRange(listaCarreras1.Where(c => c.TipoCarreraID == _TipoCarreraID).ToList());
            }

            // Deduplicates by CarreraID, keeping the last occurrence, and sorts by name before the
            // permission pass.
            listaCarreras = listaCarreras.GroupBy(c => c.CarreraID).Select(c => c.Last()).OrderBy(c => c.NombreCarrera).ToList();

            List<ENTPermisoCarrera> listaPermisos = mpObtenerPermisosCarrera(appSession.UsuarioID);

            if (listaPermisos.Count > 0)
            {
                var carreras = listaCarreras.Where(c => listaPermisos.Any(x => x.CarreraID == c.CarreraID)).ToList();
                var carreraSinGestion = listaCarreras.Where(c => c.TipoGestionID == CNGlobal.cgUnidadAcademicaXDefecto).ToList();
                if (carreraSinGestion.Count > 0)
                {
                    carreras.AddRange(carreraSinGestion);
                }

                return carreras;
            }
            else
            {
                return listaCarreras;
            }
        }

        /// <summary>
        /// Maps the program's TipoPlanID to a display title constant. ID 0 returns the semester
        /// title without any query, as does a TipoPlanID that matches none of the four cases.
        /// </summary>
        public string mpTipoModularSemestral(short _CarreraID)
        {
            string tipo = CNConstantes.cgCACTituloSemestre;
            if (_CarreraID != 0)
            {
                // A second CNCarrera sharing the same session is created to read the program row
                // from the database.
                CNCarrera cnCarrera = new CNCarrera(appSession);
                string tipoPlanCarrera = cnCarrera.mpObtenerCarreraXIDBD(_CarreraID).TipoPlanID;
                // The cases are constants, so the switch compares the plan type as an exact
                // string.
                switch(tipoPlanCarrera){
                    case CNConstantes.cgTipoModular :
                        tipo=CNConstantes.cgCACTituloMODULOSSinParentesis;
                        break;
                    case CNConstantes.cgTipoSemestral :
                        tipo=CNConstantes.cgCACTituloSemestre;
                        break;
                    case CNConstantes.cgTipoBimestral :
                        tipo=CNConstantes.cgCACTituloBimestre;
                        break;
                    case CNConstantes.cgTipoTrimestral :
                        tipo=CNConstantes.cgCACTituloTrimestre;
                        break;
                }               
            }
            return tipo;
        }

        #endregion"Consultar"

        #region "Actualizar"

        /// <summary>
        /// Replaces a program's configuration in one transaction: it updates the settings, deletes
        /// every existing criterion row of the program and inserts one row for each item passed in.
        /// Example: passing two items leaves the program with exactly those two rows; an empty list
        /// leaves it with none.
        /// </summary>
        public bool mpActualizarConfiguracionesCarrera(short _CarreraID, byte cantUnidades, byte notaMinimaAprobatoria, byte cantidadPersonasXBrigada
                                                       , bool controlaConsistenciaHorario, List<ENTTipoCriterioNota> tiposCriterioNota)
        {
            // Cleared first, so after a false return ErrorMsg holds only messages from this call.
            appSession.ErrorMsg.Clear();
            try
            {
                using (var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cnDapper.Open();
                    using (var tran = cnDapper.BeginTransaction())
                    {
                        try
                        {
                            // The boolean is sent as 1 or 0 together with the unit count, passing
                            // grade, brigade size and program ID.
                            cnDapper.Execute("spMntG_ActualizarConfiguracionCarreraTipoCriterioNota"
                                        , new { CantUnidades = cantUnidades, NotaMinAprobatoria = notaMinimaAprobatoria, controlaConsistenciaHorario = controlaConsistenciaHorario ? 1 : 0, CantPersonasXBrigada = cantidadPersonasXBrigada, CarreraID = _CarreraID }, tran);

                            // The delete and the inserts share the transaction, so a failed insert
                            // rolls back the delete as well.
                            cnDapper.Execute("DELETE FROM TCarreraTipoCriterio WHERE CarreraID=@CarreraID"
                                           , new { CarreraID = _CarreraID }, tran);

                            foreach (var carreraTipoCriterio in tiposCriterioNota)
                            {
                                cnDapper.Execute("INSERT INTO TCarreraTipoCriterio (CarreraID,TipoCriterioID,OrdenID,EmpresaID) VALUES (@CarreraID, @TipoCriterioID, @OrdenID, @EmpresaID )"
                                                , new { CarreraID = _CarreraID, TipoCriterioID = carreraTipoCriterio.TipoCriterioID, OrdenID = carreraTipoCriterio.OrdenID, EmpresaID = appSession.EmpresaID }, tran);
                            }

                            // Returning inside the using blocks still disposes the transaction and
                            // the connection after the commit.
                            tran.Commit();
                            return true;
                        }
                        catch (Exception)
                        {
                            // Failures inside the transaction are rolled back and return false
                            // without adding to ErrorMsg. Only failures in opening the connection
                            // or starting the transaction reach the outer catch, which records a
                            // message.
                            tran.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Records the inner exception's message when there is one, otherwise the
                // exception's own message.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Updates a program's unit count and then each unit's weight, all inside one transaction.
        /// ErrorMsg is not cleared here, so new messages are appended to whatever is already in the
        /// list.
        /// </summary>
        public bool mpActualizarCantidadUnidades(short _CarreraID, byte _CantUnidades, List<ENTCarreraDetalleUnidad> _CarreraDetalleUnidad)
        {
            try
            {
                using (var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cnDapper.Open();
                    using (var tran = cnDapper.BeginTransaction())
                    {
                        try
                        {
                            cnDapper.Execute("spMntG_ActualizarCantidadUnidades"
                                        , new { CarreraID = _CarreraID, CantidadUnidades = _CantUnidades, UsuarioID = appSession.UsuarioID, SucursalID = appSession.SucursalID, EmpresaID = appSession.EmpresaID }, tran, commandType: CommandType.StoredProcedure);

                            foreach (var detalle in _CarreraDetalleUnidad)
                            {
                                // One procedure call runs for each detail, in list order; an empty
                                // list leaves only the unit-count update.
                                cnDapper.Execute("spMntG_ActualizarCarreraUC"
                                                , new { CarreraID = _CarreraID, UnidadID = detalle.UnidadID, Peso = detalle.Peso, SucursalID = appSession.SucursalID, EmpresaID = appSession.EmpresaID }, tran, commandType: CommandType.StoredProcedure);
                            }

                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            if (ex.InnerException != null)
                                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            else
                                appSession.ErrorMsg.Add(ex.Message);
                            // Rollback runs after the message is recorded, so the count update is
                            // undone as well as any weight updates already made.
                            tran.Rollback();
                            return false;
                        }
                    }
                }
                // Reached only after Commit returns; any failure inside the transaction has
                // already returned false.
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }

        }
        #endregion"Actualizar"

        #region "Validaciones"
        /// <summary>
        /// Chooses a criterion catalog from HardData by the session's EmpresaID. A company code not
        /// listed in the switch returns an empty list, and with an empty list the save methods
        /// insert no TCarreraTipoCriterio rows.
        /// </summary>
        private List<ENTTGEN> mpObtenerTiposCriterio()
        {
            var g = new HardData();
            var tipoNotas = new List<ENTTGEN>();

            switch (this.appSession.EmpresaID)
            {
                case "02":
                    tipoNotas = g.mpObtenerTipoNotaPCA(); break;
                case "31":
                    tipoNotas = g.mpObtenerTipoNotaTelrelix(); break;
                case "10":
                case "11":
                case "12":
                case "44":
                case "45":
                    tipoNotas = g.mpObtenerTipoNotaJALLETEC(); break;
                case "88":
                case "89":
                    tipoNotas = g.mpObtenerTipoNotaPCA();
                    // For these two company codes only the catalog entry whose CampoID is "99" is
                    // kept.
                    tipoNotas = tipoNotas.Where(c => c.CampoID == "99").ToList(); break;
                case "66":
                case "67":
                    tipoNotas = g.mpObtenerTipoNotaPCA();
                    tipoNotas = g.mpObtenerTipoNotaPCA();
                    break;
            }
            return tipoNotas;
        }
        /// <summary>
        /// Checks every rule rather than stopping at the first failure, so one call can collect
        /// several messages. It returns false when any message was added.
        /// </summary>
        public bool mlValidarDatos(ENTCarrera _Carrera)
        {
            // Clearing here means a later save reports only messages from this validation and from
            // the save itself.
            this.appSession.ErrorMsg.Clear();

            // NombreCarrera must not be null, since Trim is called on it directly; a name of only
            // spaces counts as empty.
            if (_Carrera.NombreCarrera.Trim() == string.Empty)
                this.appSession.ErrorMsg.Add("Debe ingresar el nombre de la carrera");

            // Compares dates only as short-date strings, so an unset DateTime (MinValue) is
            // rejected whatever its time part.
            if (_Carrera.FechaAutCarrera.ToShortDateString() == DateTime.MinValue.ToShortDateString())
                this.appSession.ErrorMsg.Add("Ingrese una fecha de autorización válida");

            // Rejects a missing gestión type or the placeholder value cgValorSeleccionar left by a
            // selection list.
            if (string.IsNullOrEmpty(_Carrera.TipoGestionID) || Convert.ToString(_Carrera.TipoGestionID).Trim() == CNConstantes.cgValorSeleccionar)
                this.appSession.ErrorMsg.Add("Seleccion el tipo de gestión");

            // Type and plan values made only of spaces are treated as empty.
            if (Convert.ToString(_Carrera.TipoCarreraID).Trim() == string.Empty)
                this.appSession.ErrorMsg.Add("El campo 'tipo carrera' no puede estar vacío");

            if (Convert.ToString(_Carrera.TipoPlanID).Trim() == string.Empty)
                this.appSession.ErrorMsg.Add("El campo 'tipo plan' no puede estar vacío");

            if (this.appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        #endregion"Validaciones"

        #region "Grabar"

        /// <summary>
        /// Validates, then inserts the program when CarreraID is 0 and updates it otherwise. Any
        /// exception adds a message and returns false.
        /// </summary>
        public bool mpGrabarCarrera(ENTCarrera _Carrera)
        {
            if (mlValidarDatos(_Carrera))
            {
                CNSistema sistema = new CNSistema(appSession);
                try
                {
                    // The criterion catalog is chosen before the connection opens and is written
                    // as the new program's initial criterion rows.
                    List<ENTTGEN> tipoNotas = mpObtenerTiposCriterio();

                    using (var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        cnDapper.Open();
                        // CarreraID 0 marks a new program; any other value is treated as an
                        // existing one to update.
                        if (_Carrera.CarreraID == 0)
                        {
                            // These assignments change the caller's object, so the company and
                            // creator ID remain on it after the call.
                            _Carrera.EmpresaID = appSession.EmpresaID;
                            _Carrera.UsuarioAltaID = appSession.UsuarioID.ToString();
                            using (var tran = cnDapper.BeginTransaction())
                            {
                                // The procedure's single returned value is the new ID;
                                // SingleOrDefault gives 0 when no row comes back and throws on
                                // more than one.
                                var nuevoID = cnDapper.Query<int>("spMntG_CarreraInsertar"
                                                , new {
                                                    NombreCarrera = _Carrera.NombreCarrera
                                                    ,TipoCarreraID = _Carrera.TipoCarreraID
                                                    ,TipoPlanID = _Carrera.TipoPlanID
                                                    ,NroAutCarrera = _Carrera.NroAutCarrera
                                                    ,FechaAutCarrera = _Carrera.FechaAutCarrera
                                                    ,TipoGestionID = _Carrera.TipoGestionID
                                                    ,CantidadSemestres = _Carrera.CantidadSemestres
                                                    ,TotalCreditos = _Carrera.TotalCreditos
                                                    ,SucursalID = _Carrera.SucursalID
                                                    ,EmpresaID = _Carrera.EmpresaID
                                                    ,UsuarioAltaID=_Carrera.UsuarioAltaID }, tran, true, null, CommandType.StoredProcedure).SingleOrDefault();

                                var carreraID = nuevoID;

                                // Creates one detail row for each row of TREMUnidadTipo, each with
                                // the system default weight from CNSistema.
                                cnDapper.Execute("INSERT INTO TCarreraDetalleUnidad(CarreraID, UnidadID, Peso, SucursalID, EmpresaID) " +
                                         "SELECT @CarreraID, TT.UnidadID, @Peso, @SucursalID, @EmpresaID " +
                                         "FROM TREMUnidadTipo AS TT ", new { CarreraID = carreraID, Peso = sistema.cgCantidadUnidadesXDefecto, SucursalID = _Carrera.SucursalID, EmpresaID = _Carrera.EmpresaID }, tran);
                                // The new program ID is written both as CarreraID and as
                                // CarreraComportamientoNotaID.
                                cnDapper.Execute("INSERT INTO TCarreraConfiguraNota(CarreraID, NotaMinAprobatoria, CarreraComportamientoNotaID)" +
                                                                "SELECT @CarreraID , @NotaMinAprobatoria, @CarreraComportamientoNotaID", new { CarreraID = carreraID, NotaMinAprobatoria = _Carrera.CNFNotaMinimaAprobatoria, CarreraComportamientoNotaID = nuevoID }, tran);
                                // The range row is created with CarreraComportamientoNotaID set to
                                // 0.
                                cnDapper.Execute("INSERT INTO TCarreraConfiguraRango(CarreraID, CarreraComportamientoNotaID) VALUES(@CarreraID, 0)", new { CarreraID = nuevoID }, tran);
                                // Dapper runs the insert once for each element of the sequence.
                                // Example: a three-entry catalog gives three rows; an empty one
                                // gives none.
                                cnDapper.Execute("INSERT INTO TCarreraTipoCriterio(CarreraID, TipoCriterioID, OrdenID, EmpresaID)" +
                                             "VALUES (@CarreraID, @TipoCriterioID, @OrdenID, @EmpresaID)", tipoNotas.Select(c => new { CarreraID = carreraID, TipoCriterioID = c.CampoID, OrdenID = c.OrdenID, EmpresaID=appSession.EmpresaID }), tran);
                                // If any statement above throws, the transaction is disposed
                                // without a commit and its changes are rolled back, so no partial
                                // program remains.
                                tran.Commit();                                                          
                            }

                        }
                        else
                        {
                            // The update runs without a transaction and with the default timeout.
                            // The name is uppercased here, while the insert branch above sends it
                            // as given. SucursalID comes from the session, not from _Carrera.
                            cnDapper.Execute("spMntG_CarreraActualizar"
                                                , new {
                                                      CarreraID = _Carrera.CarreraID
                                                    , NombreCarrera = _Carrera.NombreCarrera.ToUpper()
                                                    , TipoCarreraID = _Carrera.TipoCarreraID
                                                    , TipoPlanID = _Carrera.TipoPlanID
                                                    , TotalCreditos= _Carrera.TotalCreditos
                                                    , NroAutCarrera = _Carrera.NroAutCarrera
                                                    , FechaAutCarrera = _Carrera.FechaAutCarrera
                                                    , TipoGestionID = _Carrera.TipoGestionID
                                                    , UsuarioModiID = appSession.UsuarioID
                                                    , SucursalID = appSession.SucursalID
                                                    ,EmpresaID=appSession.EmpresaID }, null, null, CommandType.StoredProcedure);
                        }
                    }
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
                // Reached only when validation passed and no exception occurred.
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Same insert and update flow as mpGrabarCarrera, but a new program also gets a pensum row
        /// in the same transaction, and its name is uppercased before the insert.
        /// </summary>
        public bool mpGrabarCarreraYPemsun(ENTCarrera _Carrera)
        {
            if (mlValidarDatos(_Carrera))
            {
                CNSistema sistema = new CNSistema(appSession);
                try
                {
                    List<ENTTGEN> tipoNotas = mpObtenerTiposCriterio();
                    using (var cnDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {                        
                        cnDapper.Open();
                        if (_Carrera.CarreraID == 0)
                        {
                            // These assignments change the caller's object, so the uppercased
                            // name, the company and the creator ID remain on it.
                            _Carrera.NombreCarrera = _Carrera.NombreCarrera.ToUpper();
                            _Carrera.EmpresaID = appSession.EmpresaID;
                            _Carrera.UsuarioAltaID = appSession.UsuarioID.ToString();
                            using (var tran = cnDapper.BeginTransaction())
                            {
                                // The new ID is read as a short here, matching the short CarreraID
                                // assigned back to _Carrera below.
                                var nuevoID = cnDapper.Query<short>("spMntG_CarreraInsertar"
                                                , new
                                                {
                                                    NombreCarrera = _Carrera.NombreCarrera
                                                    , TipoCarreraID = _Carrera.TipoCarreraID
                                                    , TipoPlanID = _Carrera.TipoPlanID
                                                    , NroAutCarrera = _Carrera.NroAutCarrera
                                                    , FechaAutCarrera = _Carrera.FechaAutCarrera
                                                    , TipoGestionID = _Carrera.TipoGestionID
                                                    , CantidadSemestres = _Carrera.CantidadSemestres
                                                    , TotalCreditos = _Carrera.TotalCreditos
                                                    , SucursalID = _Carrera.SucursalID
                                                    , EmpresaID = _Carrera.EmpresaID
                                                    , UsuarioAltaID = _Carrera.UsuarioAltaID }, tran, true, null, CommandType.StoredProcedure).SingleOrDefault();


                                cnDapper.Execute("INSERT INTO TCarreraDetalleUnidad(CarreraID, UnidadID, Peso, SucursalID, EmpresaID) " +
                                         "SELECT @CarreraID, TT.UnidadID, @Peso, @SucursalID, @EmpresaID " +
                                         "FROM TREMUnidadTipo AS TT ", new { CarreraID = nuevoID, Peso = sistema.cgCantidadUnidadesXDefecto, SucursalID = _Carrera.SucursalID, EmpresaID = _Carrera.EmpresaID }, tran);
                                cnDapper.Execute("INSERT INTO TCarreraConfiguraNota(CarreraID, NotaMinAprobatoria, CarreraComportamientoNotaID)" +
                                                                "SELECT @CarreraID , @NotaMinAprobatoria, @CarreraComportamientoNotaID", new { CarreraID = nuevoID, NotaMinAprobatoria = _Carrera.CNFNotaMinimaAprobatoria, CarreraComportamientoNotaID = nuevoID }, tran);
                                cnDapper.Execute("INSERT INTO TCarreraConfiguraRango(CarreraID, CarreraComportamientoNotaID) VALUES(@CarreraID, 0)", new { CarreraID = nuevoID }, tran);
                                cnDapper.Execute("INSERT INTO TCarreraTipoCriterio(CarreraID, TipoCriterioID, OrdenID, EmpresaID) " +
                                            "VALUES (@CarreraID, @TipoCriterioID, @OrdenID, @EmpresaID)"
                                                    , tipoNotas.Select(c => new { CarreraID = nuevoID, TipoCriterioID = c.CampoID, OrdenID = c.OrdenID, EmpresaID=appSession.EmpresaID }), tran);
                                // The new ID is written into the caller's object before the pensum
                                // insert, which reads it from there.
                                _Carrera.CarreraID = nuevoID;
                                //INSERT TABLA PENSUM
                                _Carrera.FechaInicio = _Carrera.FechaAutCarrera;
                                var tipoPlan = _Carrera.TipoPlanID;
                                var planCurricularID = _Carrera.PlanCurricularID;
                                var nombreCarrera = _Carrera.NombreCarrera;
                                var sucursalID = appSession.SucursalID;
                                // The pensum gets the program's authorization date as its start
                                // date, a TotalPeso of 0 and the PlanCurricularID taken from
                                // _Carrera.
                                var pensumID = cnDapper.Query<int>("spMntG_PensumInsertar", new { CarreraID = _Carrera.CarreraID
                                                                                          , CantidadSemestres = _Carrera.CantidadSemestres
                                                                                          , TotalCreditos = _Carrera.TotalCreditos
                                                                                          , FechaInicio = _Carrera.FechaInicio
                                                                                          , TipoPlanID = tipoPlan
                                                                                          , TotalPeso = 0
                                                                                          , PlanCurricularID = planCurricularID
                                                                                          , NombreCarrera = nombreCarrera
                                                                                          , EmpresaID = _Carrera.EmpresaID
                                                                                          , SucursalID = sucursalID
                                                                                          ,UsuarioAltaID=_Carrera.UsuarioAltaID }, tran, true, null, CommandType.StoredProcedure).SingleOrDefault();
                                
                                // One commit covers the program, its detail rows and the pensum,
                                // so either all of them are saved or none are.
                                tran.Commit();
                            }
                        }
                        else
                        {
                            // Updating an existing program runs without a transaction and leaves
                            // its pensum untouched.
                            cnDapper.Execute("spMntG_CarreraActualizar"
                                            , new
                                            {
                                                CarreraID = _Carrera.CarreraID
                                                ,NombreCarrera = _Carrera.NombreCarrera.ToUpper()
                                                ,TipoCarreraID = _Carrera.TipoCarreraID
                                                ,TipoPlanID = _Carrera.TipoPlanID
                                                ,TotalCreditos = _Carrera.TotalCreditos
                                                ,NroAutCarrera = _Carrera.NroAutCarrera
                                                ,FechaAutCarrera = _Carrera.FechaAutCarrera
                                                ,TipoGestionID = _Carrera.TipoGestionID
                                                ,UsuarioModiID = appSession.UsuarioID
                                                ,SucursalID = appSession.SucursalID
                                                ,EmpresaID = appSession.EmpresaID
                                            }, null, null, CommandType.StoredProcedure);
                        }
                    }
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
                return true;
            }
            else
                return false;
        }
        #endregion"Grabar"
    }
}
