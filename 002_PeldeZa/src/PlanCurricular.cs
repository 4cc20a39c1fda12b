/*
 * Keeps the values of one record in private fields: a short key, names, a state string, a bool
 * flag, two dates and user fields. These sit behind get/set properties that add no logic, so
 * values read back are exactly those written.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PeldeZa
{
    public class PlanCurricular
    {
        short planCurricularID;
        string nombrePlanCurricular;
        string abreviatura;
        /// <summary>
        /// The only nullable date in this class: it stays null until set, while FechaAlta and
        /// FechaUltMod fall back to DateTime.MinValue.
        /// </summary>
        DateTime? fechaHabilitacion;
        string estadoID;
        bool xDefecto;
        DateTime fechaAlta;
        DateTime fechaUltMod;
        string usuarioAltaID;
        string usuarioModID;
        short sucursalID;
        string empresaID;

        /// <summary>
        /// Leaves every field at its default and fills nothing in, so the date and user fields must
        /// be set by the caller.
        /// </summary>
        public PlanCurricular() { }

        public short PlanCurricularID { get => planCurricularID; set => planCurricularID = value; }
        public string NombrePlanCurricular { get => nombrePlanCurricular; set => nombrePlanCurricular = value; }
        public string Abreviatura { get => abreviatura; set => abreviatura = value; }
        public DateTime? FechaHabilitacion { get => fechaHabilitacion; set => fechaHabilitacion = value; }
        public string EstadoID { get => estadoID; set => estadoID = value; }
        public bool XDefecto { get => xDefecto; set => xDefecto = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
    }
}
