/*
 * Holds one record with its key, related keys, dates, counts and credits, plus a Carrera reference
 * and two lists of related records. The constructor creates both lists empty so code that adds
 * items right after construction does not meet a null list. The Carrera reference is not created
 * and stays null until assigned. Every property is a plain pass-through to its field with no
 * checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PeldeZa
{
    public class PlanEstudios
    {
        int planEstudiosID;
        short pensunID;
        string tipoPlanEstdID;
        short periodoID;
        short carreraID;
        byte semestreID;
        byte turnoID;
        string seccionID;
        /// <summary>
        /// These four dates are nullable and stay null until set, while FechaAlta and FechaUltMod
        /// are plain DateTime and default to DateTime.MinValue.
        /// </summary>
        DateTime? fechaInicio;
        DateTime? fechaFin;
        DateTime? fechaTopeIns;
        DateTime? fechaCierreGrupo;
        /// <summary>
        /// Counts are short and unchecked, so a negative value is stored as given.
        /// </summary>
        short cantHoras;
        short cantModulos;
        short cantTiempo;
        string tipoTiempo;
        short cantidadAlumnos;
        string aliasSeccion;
        /// <summary>
        /// A decimal, so fractional amounts such as 1.5 are held exactly rather than approximated
        /// as a binary float would be.
        /// </summary>
        decimal creditos;
        DateTime fechaAlta;
        DateTime fechaUltMod;
        string usuarioAltaID;
        string usuarioModID;
        short sucursalID;
        string empresaID;
        /// <summary>
        /// Not created by the constructor, so it is null until assigned, and it is not kept in step
        /// with CarreraID: setting one leaves the other unchanged.
        /// </summary>
        Carrera carrera;
        List<PlanEstudiosDetalle> planEstudiosDetalle;
        List<PlantillaPlanPagoPlanEstudios> plantillaPlanPagoPlanEstudios;

        public PlanEstudios()
        {
            // Both lists start empty, not null, so a new instance can take items through Add at
            // once; the public setters can still replace either list with another one or with
            // null.
            PlanEstudiosDetalle = new List<PlanEstudiosDetalle>();
            PlantillaPlanPagoPlanEstudios = new List<PlantillaPlanPagoPlanEstudios>();
        }

        public int PlanEstudiosID { get => planEstudiosID; set => planEstudiosID = value; }
        public short PensunID { get => pensunID; set => pensunID = value; }
        public string TipoPlanEstdID { get => tipoPlanEstdID; set => tipoPlanEstdID = value; }
        public short PeriodoID { get => periodoID; set => periodoID = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public byte SemestreID { get => semestreID; set => semestreID = value; }
        public byte TurnoID { get => turnoID; set => turnoID = value; }
        public string SeccionID { get => seccionID; set => seccionID = value; }
        public DateTime? FechaInicio { get => fechaInicio; set => fechaInicio = value; }
        public DateTime? FechaFin { get => fechaFin; set => fechaFin = value; }
        public DateTime? FechaTopeIns { get => fechaTopeIns; set => fechaTopeIns = value; }
        public DateTime? FechaCierreGrupo { get => fechaCierreGrupo; set => fechaCierreGrupo = value; }
        public short CantHoras { get => cantHoras; set => cantHoras = value; }
        public short CantModulos { get => cantModulos; set => cantModulos = value; }
        public short CantTiempo { get => cantTiempo; set => cantTiempo = value; }
        public string TipoTiempo { get => tipoTiempo; set => tipoTiempo = value; }
        public short CantidadAlumnos { get => cantidadAlumnos; set => cantidadAlumnos = value; }
        public string AliasSeccion { get => aliasSeccion; set => aliasSeccion = value; }
        public decimal Creditos { get => creditos; set => creditos = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public Carrera Carrera { get => carrera; set => carrera = value; }
        /// <summary>
        /// The getter hands out the live list, so items added through it change this object's state
        /// directly.
        /// </summary>
        public List<PlanEstudiosDetalle> PlanEstudiosDetalle { get => planEstudiosDetalle; set => planEstudiosDetalle = value; }
        public List<PlantillaPlanPagoPlanEstudios> PlantillaPlanPagoPlanEstudios { get => plantillaPlanPagoPlanEstudios; set => plantillaPlanPagoPlanEstudios = value; }
    }
}
