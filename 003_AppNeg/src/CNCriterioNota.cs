/*
 * Builds and deletes grading criteria for the institution held in the session. Each query opens a
 * Dapper connection from the session's EmpresaID and calls a stored procedure or plain SQL.
 * Several methods then attach criterion-type descriptions and order from hard-coded HardData
 * lists, chosen by a switch on that same EmpresaID. The session is the only shared state: every
 * method reads EmpresaID from it, and the delete method writes failures into its ErrorMsg list
 * instead of throwing. The switches differ between methods, so one institution key can map to
 * different type lists depending on the method called.
 */
using PeldeZa;
using Dapper;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNCriterioNota
    {

        /// <summary>
        /// All methods depend on this session for EmpresaID, but only the two
        /// mpObtenerTiposCriterio overloads check it for null.
        /// </summary>
        public CNCriterioNota(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession { get; set; }
        ENTRegistroNota entRegistro_VV;
        ENTRegistroNota entRegistro_NV;
        List<ENTCriterioNota> listaCriteriosVigentes = new List<ENTCriterioNota>();
        List<ENTCriterioNota> listaCriteriosNuevos = new List<ENTCriterioNota>();

        public List<ENTGetCriterioNotaXRegistroNotasIDMultiple_Result> mpObtenerCriteriosXRegistroNotaIDMultiple(string listaRegistroNotasID)
        {
            List<ENTGetCriterioNotaXRegistroNotasIDMultiple_Result> resultado = new List<ENTGetCriterioNotaXRegistroNotasIDMultiple_Result>();

            // The connection string is resolved per institution, and the whole list string goes to
            // CriterioNotaSel as a single parameter, so the procedure does the splitting into IDs
            // and decides the expected separator.
            using (IDbConnection dapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                resultado = dapper.Query<ENTGetCriterioNotaXRegistroNotasIDMultiple_Result>("CriterioNotaSel",new { EmpresaID = this.appSession.EmpresaID, ListaRegistroNotasID = listaRegistroNotasID }, commandType: CommandType.StoredProcedure).ToList();
            }
            return resultado;
        }

        public List<ENTUnidadCriterioNotaTipoCriterio> mpObtenerUnidadCriterioNota()
        {
            List<ENTUnidadCriterioNotaTipoCriterio> lstResultado;

            CNSistema sistemaNegocio = new CNSistema(appSession);
            List<ENTTGEN> lstTipoNota;
            CNTablaGenerica tablaGenericaNegocio = new CNTablaGenerica(this.appSession);
            ENTUnidadCriterioNotaTipoCriterio entResultado;
            
            HardData datosDuros = new HardData();
            lstTipoNota = new List<ENTTGEN>();
            // The unit count arrives as a string and is parsed with Convert.ToInt32 on every loop
            // test; a non-numeric value throws FormatException, and a null string converts to 0
            // and yields an empty list.
            string cantidadUnidades = sistemaNegocio.cgCantidadUnidadesXDefecto;
            // One key has an empty case, so lstTipoNota stays the empty list created above and the
            // method returns no rows for that institution; unlisted keys fall through to the
            // default list.
            switch (appSession.EmpresaID)
            {
                case "EMPRESA_A":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    break;
                case "telrelix":
                    break;
                case "syratro":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    // Drops the FC, EP and EX types from the shared list and keeps the remaining
                    // entries in their original order.
                    lstTipoNota = lstTipoNota.Where(p => p.CampoID != "FC" && p.CampoID != "EP" && p.CampoID != "EX").ToList();
                    break;
                case "lanreno":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    break;
                case "selriren":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCASelriren();
                    break;
                default:
                    lstTipoNota = datosDuros.mpObtenerTipoNotaJALLETEC();
                    break;
            }

            lstResultado = new List<ENTUnidadCriterioNotaTipoCriterio>();
            // Builds a units-by-types grid in unit-major order: with a count of "3" and four types
            // the result holds 12 rows, four for unit 1, then four for unit 2, then four for unit
            // 3. UnidadID is one-based, and Convert.ToByte throws OverflowException once the count
            // passes 255.
            for (int i = 0; i < Convert.ToInt32(cantidadUnidades); i++)
            {
                foreach (ENTTGEN itemCriterio in lstTipoNota)
                {
                    entResultado = new ENTUnidadCriterioNotaTipoCriterio();
                    entResultado.UnidadID = Convert.ToByte(i + 1);
                    entResultado.NombreUnidad = "Unidad " + entResultado.UnidadID.ToString();
                    entResultado.TipoCriterioID = itemCriterio.CampoID;
                    entResultado.DescripcionTipoCriterio = itemCriterio.Descripcion;
                    entResultado.Orden = Convert.ToInt16(itemCriterio.OrdenID);

                    lstResultado.Add(entResultado);
                }
            }
            return lstResultado;

        }

        public List<ENTUnidadCriterioNotaTipoCriterio> mpObtenerTiposCriterio(Int16 carreraID)
        {
            // Returns an empty list instead of failing when no session is set, and does so before
            // any database access through CNCarrera.
            if (appSession == null)
            {
                return new List<ENTUnidadCriterioNotaTipoCriterio>();
            }
            CNCarrera negCarrera = new CNCarrera(appSession);
            List<ENTGetCarreraTiposCriterio_Result> lstResult = negCarrera.mpObtenerTiposCriterioXCarrera(carreraID);
            List<ENTTGEN> lstTipoNota;
            CNTablaGenerica tablaGenericaNegocio = new CNTablaGenerica(this.appSession);
            List<ENTUnidadCriterioNotaTipoCriterio> lstResultado = new List<ENTUnidadCriterioNotaTipoCriterio>();
            HardData datosDuros = new HardData();
            ENTUnidadCriterioNotaTipoCriterio entCriterioResultado;
            ENTTGEN entTipoNota;
            // Labels come from the generic HardData type list, not the institution-specific one,
            // so this overload ignores EmpresaID when filling descriptions.
            lstTipoNota = datosDuros.mpObtenerTiposCriterio();

            foreach (var item in lstResult)
            {
                entCriterioResultado = new ENTUnidadCriterioNotaTipoCriterio();
                entCriterioResultado.TipoCriterioID = item.TipoCriterioID;

                // SingleOrDefault throws InvalidOperationException if the hard-coded list holds
                // two entries with the same code. An unmatched code keeps its ID but leaves
                // DescripcionTipoCriterio unset, and Orden is never filled here.
                entTipoNota = lstTipoNota.Where(p => p.CampoID == item.TipoCriterioID).SingleOrDefault();
                if (entTipoNota != null)
                {
                    entCriterioResultado.DescripcionTipoCriterio = entTipoNota.Descripcion;
                }
                lstResultado.Add(entCriterioResultado);
            }
            return lstResultado;

        }

        /// <summary>
        /// Lists every criterion type the current institution may use, with the same
        /// per-institution choice as the unit grid. Here "telrelix" and "EMPRESA_B" have their own
        /// cases.
        /// </summary>
        public List<ENTUnidadCriterioNotaTipoCriterio> mpObtenerTiposCriterio()
        {
            // Unlike the unit grid, every case here assigns a list, so each listed key and the
            // default produce entries; only the ID and description are copied, without Orden.
            if (appSession == null)
            {
                return new List<ENTUnidadCriterioNotaTipoCriterio>();
            }

            List<ENTUnidadCriterioNotaTipoCriterio> lstResultado = new List<ENTUnidadCriterioNotaTipoCriterio>();
            CNTablaGenerica tablaGenericaNegocio = new CNTablaGenerica(this.appSession);
            HardData datosDuros = new HardData();
            List<ENTTGEN> lstTipoNota = new List<ENTTGEN>();
            switch (appSession.EmpresaID)
            {
                case "EMPRESA_A":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    break;
                case "telrelix":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaTelrelix();
                    break;
                case "EMPRESA_B":
                case "syratro":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    lstTipoNota = lstTipoNota.Where(p => p.CampoID != "FC" && p.CampoID != "EP" && p.CampoID != "EX").ToList();
                    break;
                case "lanreno":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    break;
                case "selriren":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCASelriren();
                    break;
                default:
                    lstTipoNota = datosDuros.mpObtenerTipoNotaJALLETEC();
                    break;
            }

            foreach (var entTipo in lstTipoNota)
            {
                ENTUnidadCriterioNotaTipoCriterio item = new ENTUnidadCriterioNotaTipoCriterio();
                item.TipoCriterioID = entTipo.CampoID;
                item.DescripcionTipoCriterio = entTipo.Descripcion;

                lstResultado.Add(item);
            }

            return lstResultado;

        }

        public List<ENTGetUnidadesCriterios_Result> mpObtenerCriterioUnidad(Int16 _PeriodoID, Byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, Byte _TurnoID, string _SeccionID, Byte _UnidadID)
        {
            List<ENTGetUnidadesCriterios_Result> lstResultado = new List<ENTGetUnidadesCriterios_Result>();
            // Criteria for one section, subject and unit come from AlumnoUnidadSelCriteriosUnidad,
            // and the returned rows are then enriched in place with description and order.
            using (SqlConnection ctn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstResultado = ctn.Query<ENTGetUnidadesCriterios_Result>("AlumnoUnidadSelCriteriosUnidad",
                    new
                    {
                        PeriodoID = _PeriodoID,
                        SemestreID = _SemestreID,
                        CarreraID = _CarreraID,
                        MateriaID = _MateriaID,
                        TurnoID = _TurnoID,
                        SeccionID = _SeccionID,
                        UnidadID = _UnidadID,
                        EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).ToList();
            }
            CNTablaGenerica tablaGenericaNegocio = new CNTablaGenerica(this.appSession);
            HardData datosDuros = new HardData();
            List<ENTTGEN> lstTipoNota = new List<ENTTGEN>();
            // This switch has no default, so an unlisted institution key leaves lstTipoNota empty
            // and the rows keep whatever description and order the procedure returned. Several
            // keys map explicitly to the list that the other methods use as their default.
            switch (appSession.EmpresaID)
            {
                case "EMPRESA_A":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    break;
                case "telrelix":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaTelrelix();
                    break;
                case "EMPRESA_D":
                case "EMPRESA_E":
                case "EMPRESA_F":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaJALLETEC();
                    break;
                case "syratro":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    lstTipoNota = lstTipoNota.Where(p => p.CampoID != "FC" && p.CampoID != "EP" && p.CampoID != "EX").ToList();
                    break;
                case "lanreno":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCA();
                    break;
                case "selriren":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaPCASelriren();
                    break;
                case "EMPRESA_C":
                    lstTipoNota = datosDuros.mpObtenerTipoNotaJALLETEC();
                    break;
            }

            foreach (var itemResultado in lstResultado)
            {
                // Rows with no criterion type are skipped. When several hard-coded entries share a
                // code the first one wins, unlike the SingleOrDefault lookup in the career
                // overload.
                if (itemResultado.TipoCriterioID != null)
                {
                    List<ENTTGEN> lstTipoNotaTMP = lstTipoNota.Where(p => p.CampoID == itemResultado.TipoCriterioID).ToList();
                    if (lstTipoNotaTMP.Count > 0)
                    {
                        itemResultado.DescripcionTipoCriterio = lstTipoNotaTMP[0].Descripcion;
                        // Convert.ToInt32 turns a null OrdenID into 0, so such rows get order 0.
                        itemResultado.OrdenTipoCriterio = Convert.ToInt32(lstTipoNotaTMP[0].OrdenID);
                    }
                }


            }



            return lstResultado;
        }

        /// <summary>
        /// Deletes one criterion, and also its grade register's student rows when it was the
        /// register's last criterion, all in one transaction. Returns true on success, or false
        /// with one message added to appSession.ErrorMsg.
        /// </summary>
        public bool mpBorrarCriterio(int criterioId)
        {
            try
            {

                // Clearing first means ErrorMsg afterwards holds only this call's failure message.
                appSession.ErrorMsg.Clear();
                using (SqlConnection ctn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    ctn.Open();
                    IDbTransaction transaction = ctn.BeginTransaction();
                    try
                    {
                        // The register ID is read before the criterion row is deleted, because it
                        // is needed later for the closing count. QueryFirstOrDefault<int> yields 0
                        // when no criterion has that ID.
                        int registroNotaID = ctn.QueryFirstOrDefault<int>("SELECT RegistroNotaID FROM Criterio WHERE CriterioID = @CriterioID", new { CriterioID = criterioId }, transaction);

                        // Se debe eliminar primero de aqui para que funcione bien
                        if (ctn.ExecuteScalar<int>("SELECT COUNT(*) FROM Criterio WHERE CriterioPadreID = @CriterioID", new { CriterioID = criterioId }, transaction) == 0)
                        {
                            // Student scores for the criterion are removed before the criterion
                            // row itself, within the same transaction.
                            ctn.Execute("DELETE FROM AlumnoCriterio WHERE CriterioID = @CriterioID", new { CriterioID = criterioId }, transaction);
                            ctn.Execute("DELETE FROM Criterio WHERE CriterioID = @CriterioID", new { CriterioID = criterioId }, transaction);
                        }
                        else { throw new Exception("El criterio no se puede eliminar porque tienes sub-criterios."); }

                        // Se debe eliminar al final de aqui para que funcione bien
                        if (ctn.ExecuteScalar<int>($"SELECT COUNT(*) FROM Criterio WHERE RegistroNotaID = @RegistroNotaID", new { RegistroNotaID = registroNotaID }, transaction) == 0)
                        {
                            // The register's student rows are removed only when the count reaches
                            // zero. The count runs inside the same transaction, so it already
                            // excludes the criterion just deleted; for example, a register with
                            // two criteria keeps its rows after the first delete and loses them
                            // after the second.
                            ctn.Execute($"DELETE FROM AlumnoRegistroNota WHERE RegistroNotaID = @RegistroNotaID", new { RegistroNotaID = registroNotaID }, transaction);
                        }
                        transaction.Commit();
                    }
                    catch (Exception e)
                    {
                        // Any failure in the transactional block, including the sub-criteria
                        // refusal, is rolled back and rethrown wrapped, keeping the original
                        // exception as InnerException.
                        transaction.Rollback();
                        throw new Exception("Se found algun error al momento de eliminar el criterio.", e);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // Because the inner block wraps its errors, the inner message is what gets
                // recorded, for example the sub-criteria text. Failures from Open or
                // BeginTransaction are not wrapped, so they record their own message.
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

    }
}
