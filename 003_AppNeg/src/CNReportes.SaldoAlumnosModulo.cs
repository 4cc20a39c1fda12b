/*
 * Fills display fields on each debt row: a module title taken from the study-plan detail, the
 * month name and an overdue flag. Rows are changed in place and the input list is returned.
 */
#region NameSpaces

using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mail;

using PeldeZa;

using System.Data;
using AppNeg;
using System.Windows.Forms;

#endregion

namespace AppNeg
{
    public partial class CNReportes
    {
//--------------SOLOR R E P O R T E S----

        public List<ENTGetDeudasAcademicasCalendario_Result> mpObtenerAPagarPagadoYSaldoAlumnosConTituloModulo(List<ENTGetDeudasAcademicasCalendario_Result> lDatos,List<PeldeZa.ENTGetPensunDetalleCicloAll_Result> pensunDetalleCiclo)
        {
            CNTasaEducativaTipo cnTasaEducativaTipo = new CNTasaEducativaTipo(appSession);
            cnTasaEducativaTipo.mpObtenerTiposTasas(0);
            foreach (var item in lDatos)
            {
                // Keeps chapter 4 entries whose plan and semester match the row; the first match
                // supplies the title.
                List<ENTGetPensunDetalleCicloAll_Result> lPensumDetalle = pensunDetalleCiclo.Where(p => p.CapituloID == 4
                && p.PlanEstudiosAcademicoId == item.PlanEstudiosAcademicoID
                && p.Semestre == item.SemestreID).ToList();
                if (lPensumDetalle.Count > 0)
                {
                    item.TituloModulo = lPensumDetalle[0].Titulo;
                }
                item.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(item.MesID));
                // The server date goes through a short-date string, dropping its time, so a row is
                // overdue only if it was due before today and still owes money; due yesterday with
                // Deuda 50 gives "S", with Deuda 0 gives "N".
                item.VencidoSN = item.FechaVencimiento < Convert.ToDateTime(Convert.ToDateTime(appSession.FechaServer).ToShortDateString()) && item.Deuda > 0 ? "S" : "N";
                if (String.IsNullOrEmpty(item.TituloModulo))
                {
                    // Fallback when no entry matched or its title was empty; semester 3 gives
                    // "Modulo - 3".
                    item.TituloModulo = "Modulo - " + item.SemestreID.ToString();
                }
            }
            return lDatos;
        }
    }
}
