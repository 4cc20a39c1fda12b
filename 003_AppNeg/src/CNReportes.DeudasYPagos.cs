/*
 * Builds a per-student list of pending debts for the given periods by running a stored procedure
 * on the company's connection. It then fills each row's display names from lookup lists loaded
 * beforehand. A row with no matching lookup entry keeps that field unset.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using PeldeZa;
using System.Data.SqlClient;
using System.Data;

namespace AppNeg
{
    public partial class CNReportes
    {
        //--- DATOS DE DEUDAS X ALUMNO
        public List<ENTGetDeudasAcademicasCalendario_Result>
            mpObtenerDatosDeudasYPagosAlumno(string listaPeriodosID)
        {
            List<ENTGetDeudasAcademicasCalendario_Result> _DatosDeudas;
            // All lookup lists are loaded once, before the query, and matched in memory for every
            // row rather than queried again per row.
            var lstCarreras = new CNCarrera(this.appSession).mpObtenerCarrerasAll();
            var lstSucursales = new CNSucursal(this.appSession).mpObtenerSucursales();
            var lstPeriodos = new CNPeriodo(this.appSession).mpObtenerPeriodosAll();
            var lstTasas = new CNTasaEducativa(this.appSession).mlObtenerTasasEducativasActivasInactivasAll();
            var lstTiposTasas = new CNTasaEducativaTipo(this.appSession).mpObtenerTiposTasas(0);
            var lstTablasGenericas = new CNTablaGenerica(this.appSession).mpDevolverDescripcionValorTGBD(cons_TAG_TipoDocAlumno);

            _DatosDeudas = new List<ENTGetDeudasAcademicasCalendario_Result>();
            using (IDbConnection cnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // Dapper binds these property names to the procedure's parameters, so the periods
                // string reaches it as xmlPeriodoID.
                var para = new
                {
                    xmlPeriodoID = listaPeriodosID,
                    EmpresaID = this.appSession.EmpresaID
                };
                _DatosDeudas = cnn.Query<ENTGetDeudasAcademicasCalendario_Result>(
                    "usp_RptDeudasPendientesXAlunmo",
                    para,
                    commandType: CommandType.StoredProcedure)?.ToList();
                foreach (var item in _DatosDeudas)
                {
                    // SingleOrDefault throws if two periods share an ID and returns null when none
                    // match, in which case the name stays unset.
                    var periodo = lstPeriodos.Where(w => w.PeriodoID == item.PeriodoID).SingleOrDefault();
                    if (periodo != null)
                    {
                        item.NombrePeriodo = periodo.NombrePeriodo;
                    }
                    // Whole days since the due date, truncated toward zero: server time on the
                    // 15th at 09:00 against a due date of the 10th at 00:00 gives 5. The value is
                    // negative when the debt is not yet due.
                    item.DiasAtraso = (this.appSession.FechaServer - item.FechaVencimiento).Days;
                    // Unlike the other lookups, this takes the first match, so repeated values in
                    // the generic table do not throw.
                    var lstTag = lstTablasGenericas.Where(w => w.Valor == item.TipoDocAlumno).ToList();
                    if (lstTag.Count > 0)
                    {
                        item.DescriTipoDocAlumno = lstTag[0].Descripcion;
                    }
                    var sucursal = lstSucursales.Where(w => w.SucursalID == item.SucursalID).SingleOrDefault();
                    if (sucursal != null)
                    {
                        item.NombreSucursal = sucursal.NombreSucursal;
                    }
                    var tasaID = lstTasas.Where(w => w.TasaID == item.TasaID).SingleOrDefault();
                    if (tasaID != null)
                    {
                        item.NombreTasa = tasaID.NombreTasa;
                    }
                   
                    // The row's payment type is matched against the rate type IDs.
                    var tipoTasa = lstTiposTasas.Where(w => w.TipoTasaID == item.TipoPagoID).SingleOrDefault();
                    if (tipoTasa != null)
                    {
                        item.DescriTipoPago = tipoTasa.Descripcion;
                    }
                    var carrera = lstCarreras.Where(w => w.CarreraID == item.CarreraID).SingleOrDefault();
                    if (carrera != null)
                    {
                        item.NombreCarrera = carrera.NombreCarrera;
                    }

                }
            }
            // Returns the same rows the procedure produced, now carrying the looked-up names.
            return _DatosDeudas;
        }
    }
}
