/*
 * Runs report queries for CNReportes, each opening a SQL connection from the session's company ID
 * and calling a stored procedure through Dapper. The bank reconciliation method filters the
 * detailed account statement and reduces it to one ledger row per document. It takes bank and
 * account names from funds fetched before the loop. The other two methods pass their arguments to
 * a procedure and return its rows, one of them sorted by registering person.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PeldeZa;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Puts each document's amount in Debe for income and in Haber for any other movement type.
        /// </summary>
        public List<ENTLibroDiario> mpObtenerDatosConciliacionBancaria(DateTime fechaInicio, DateTime fechaFin)
        {
            var cNTablaGenerica = new CNTablaGenerica(appSession);
            var cNFondo = new CNFondo(appSession);
            // Funds are fetched once, before the query, with the filter string "8,9" passed as is.
            var listFondos = cNFondo.mpObtenerFondos("8,9");
            var logOfertas = new List<ENTGetIngresoEgresoElectronicoFechaDoc_Result>();
            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The date range is sent with IngresoID 0 and an empty student code.
                logOfertas = dbConnection.Query<ENTGetIngresoEgresoElectronicoFechaDoc_Result>("pa_reportes_get_conciliacion_estado_cuenta_detallado", new { IngresoID = 0, FechaIni = Convert.ToDateTime(fechaInicio), FechaFin = Convert.ToDateTime(fechaFin), CodAlumno = string.Empty, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                // Keeps only rows not deleted and marked to apply to accounting, sorted by
                // document date so the grouping below sees the earliest rows first.
                logOfertas = logOfertas.Where(x=>x.Eliminado==0 && x.AplicarContabilidad==1).OrderBy(x => x.FechaDocumento).ToList();
            }
            // Keeps the first row of each NumeroDoc and TipoDoc pair; for example, two rows of
            // document 100 with amounts 50 and 30 leave a single entry of 50, not 80.
            var logLibroDiarioAgrupados = logOfertas.GroupBy(x => new { x.NumeroDoc,x.TipoDoc  }).Select(x=>x.FirstOrDefault()).OrderBy(x => x.FechaDocumento).ToList();
            var list = new List<ENTLibroDiario>();
            foreach (var item in logLibroDiarioAgrupados)
            {
                var libroDiario = new ENTLibroDiario();
                libroDiario.TipoCompraOVenta = item.TipoMovimiento;
                libroDiario.Fecha = item.FechaDocumento;
                libroDiario.FechaString = item.FechaDocumento.ToShortDateString();
                libroDiario.NumeroDoc = item.NumeroDoc;
                // SingleOrDefault throws if two funds share this FondoID; with no match, both bank
                // names stay unset.
                var fondoInfo = listFondos.Where(x => x.FondoID == item.FondoID).SingleOrDefault();
                if (fondoInfo != null)
                {
                    libroDiario.NombreBanco = fondoInfo.NombreBanco;
                    // Appending string.Empty adds nothing, so the checking account number and fund
                    // name are joined with no separator.
                    libroDiario.NombreCuentaBanco = fondoInfo.CtaCte + string.Empty + fondoInfo.NombreFondo;
                }
                if (item.TipoMovimiento == TipoOperacionCaja.INGRESO)
                {
                    libroDiario.Debe = item.MontoTotal;
                }
                else
                {
                    libroDiario.Haber = item.MontoTotal;
                }
                list.Add(libroDiario);
            }
            // Two rows that differ only in amount or date collapse to one here, the first in date
            // order. Correlativo is never set above, so rows that share a document number, a movement
            // type and a bank account name are merged.
            return list.GroupBy(x => new { x.NumeroDoc, x.TipoCompraOVenta, x.Correlativo, x.NombreCuentaBanco }).Select(x => x.FirstOrDefault()).ToList().OrderBy(x => x.NumeroDoc).ToList();
        }

        public List<ENTGetIngresoEgresoElectronico_Result> mpObtenerIngresosDetalladosSunat(int ingresoID)
        {
            var items = new List<ENTGetIngresoEgresoElectronico_Result>();
            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Only the income ID is set; both dates go as null and the student code as empty.
                items = dbConnection.Query<ENTGetIngresoEgresoElectronico_Result>("pa_reportes_get_ingreso_detalladoss_sunat", new { IngresoID = ingresoID,FechaIni =  (DateTime?)null, FechaFin= (DateTime?)null,CodAlumno=string.Empty,EmpresaID= appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                // Rows come back sorted by the person who registered them.
                items = items.OrderBy(x => x.PersonaRegistro).ToList();
            }
            return items;
        }

        public List<ENTGetLogModNotas_Result> mpObtenerLogModNotas(DateTime fechaIni,DateTime fechaFin,int docenteID,int personaID,int alumnoID)
        {
            var items = new List<ENTGetLogModNotas_Result>();
            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // All five filters and the company ID go to the procedure, and its rows are
                // returned in the order it gives them.
                items.AddRange(dbConnection.Query<ENTGetLogModNotas_Result>("pa_reportes_get_log_mod_notas", new { FecIni=fechaIni,FecFin=fechaFin,DocenteID=docenteID,PersonaID=personaID,AlumnoID= alumnoID,EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
            }
            return items;
        }


    }
}
