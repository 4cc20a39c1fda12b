/*
 * Holds one record with its own key, other keys, hour counts, state strings, dates and credits,
 * plus a Materia reference and a list of RegistroNota records. The constructor creates only the
 * RegistroNota list, so that list is empty rather than null while Materia stays null until
 * assigned. Properties are plain pass-throughs with no validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PeldeZa
{
    public class PlanEstudiosDetalle
    {
        int planEstudiosDetalleID;
        int planEstudiosID;
        short materiaID;
        int docenteID;
        short aulaID;
        short horasSemestre;
        short horasSemana;
        DateTime fechaAlta;
        DateTime fechaUltMod;
        string usuarioAltaID;
        string usuarioModID;
        /// <summary>
        /// Two separate short fields with no link between them; neither setter checks the other, so
        /// a pair such as 1 and 90 is stored unchanged.
        /// </summary>
        short horasSesion;
        short minutosSesion;
        string estadoCursoID;
        string motivoCierreID;
        bool cierreAutomatico;
        /// <summary>
        /// Unlike FechaIniSubsa and FechaFinSubsa below, this date is non-nullable and defaults to
        /// DateTime.MinValue. The same-named field in PlanEstudios is nullable, so copying from it
        /// needs a null check, since .Value on a null DateTime? throws InvalidOperationException.
        /// </summary>
        DateTime fechaCierreGrupo;
        DateTime? fechaIniSubsa;
        DateTime? fechaFinSubsa;
        int docenteIDAlt;
        decimal creditos;
        short sucursalID;
        string empresaID;
        /// <summary>
        /// Not created by the constructor and not kept in step with MateriaID.
        /// </summary>
        Materia materia;
        List<RegistroNota> registroNota;

        public PlanEstudiosDetalle()
        {
            // Only this list is created up front, so RegistroNota can take items right after
            // construction; its public setter may still replace it with null.
            RegistroNota = new List<RegistroNota>();
        }

        public int PlanEstudiosDetalleID { get => planEstudiosDetalleID; set => planEstudiosDetalleID = value; }
        public int PlanEstudiosID { get => planEstudiosID; set => planEstudiosID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public int DocenteID { get => docenteID; set => docenteID = value; }
        public short AulaID { get => aulaID; set => aulaID = value; }
        public short HorasSemestre { get => horasSemestre; set => horasSemestre = value; }
        public short HorasSemana { get => horasSemana; set => horasSemana = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short HorasSesion { get => horasSesion; set => horasSesion = value; }
        public short MinutosSesion { get => minutosSesion; set => minutosSesion = value; }
        public string EstadoCursoID { get => estadoCursoID; set => estadoCursoID = value; }
        public string MotivoCierreID { get => motivoCierreID; set => motivoCierreID = value; }
        public bool CierreAutomatico { get => cierreAutomatico; set => cierreAutomatico = value; }
        public DateTime FechaCierreGrupo { get => fechaCierreGrupo; set => fechaCierreGrupo = value; }
        public DateTime? FechaIniSubsa { get => fechaIniSubsa; set => fechaIniSubsa = value; }
        public DateTime? FechaFinSubsa { get => fechaFinSubsa; set => fechaFinSubsa = value; }
        public int DocenteIDAlt { get => docenteIDAlt; set => docenteIDAlt = value; }
        public decimal Creditos { get => creditos; set => creditos = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public Materia Materia { get => materia; set => materia = value; }
        public List<RegistroNota> RegistroNota { get => registroNota; set => registroNota = value; }
    }
}
