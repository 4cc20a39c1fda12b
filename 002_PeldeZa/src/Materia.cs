/*
 * Holds one record's values in private fields behind plain get/set properties with no validation,
 * so any value, including null strings, is stored as given. The constructor gives each of the five
 * related-object collections a fresh empty list, so a new instance can be added to at once without
 * a null check. Nothing ties those lists to MateriaID or to the matching ID fields on the related
 * objects, so callers must keep both sides in step themselves.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Materia
    {
        /// <summary>
        /// A short holds only -32768 to 32767. MateriaTema, MateriasAsistenciaAusencia and
        /// MateriasConNotasAlumno also hold MateriaID as a short, so widening it here means
        /// widening it there too.
        /// </summary>
        private short materiaID;
        private string codigoMateria;
        private string nombreMateria;
        /// <summary>
        /// A decimal keeps fractional values exact, so 4.5 stays 4.5 with no binary rounding.
        /// </summary>
        private decimal creditos;
        private short horasTeoricas;
        private short horasPracticas;
        private string nombreAbreviado;
        private string tipoMateriaID;
        private short carreraID;
        private string nombreCapacidadTerminal;
        private string resumenObjetivo;
        private string objetivoCapacidad;
        private string colorMateria;
        /// <summary>
        /// DateTime is a value type, so these two hold DateTime.MinValue until assigned, never
        /// null.
        /// </summary>
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        private short sucursalID;
        private string empresaID;
        private List<IndicadorCompetencia> indicadorCompetencia;
        private List<MateriaTema> materiaTema;
        private List<PensunDetalle> pensunDetalle;
        private List<PlanEstudiosDetalle> planEstudiosDetalle;
        private List<Leccion> leccion;
        /// <summary>
        /// The constructor goes through the public setters rather than the fields, so any logic
        /// later added to those setters also runs at construction.
        /// </summary>
        public Materia()
        {
            this.IndicadorCompetencia = new List<IndicadorCompetencia>();
            this.MateriaTema = new List<MateriaTema>();
            this.PensunDetalle = new List<PensunDetalle>();
            this.PlanEstudiosDetalle = new List<PlanEstudiosDetalle>();
            this.Leccion = new List<Leccion>();
        }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public string CodigoMateria { get => codigoMateria; set => codigoMateria = value; }
        public string NombreMateria { get => nombreMateria; set => nombreMateria = value; }
        public decimal Creditos { get => creditos; set => creditos = value; }
        public short HorasTeoricas { get => horasTeoricas; set => horasTeoricas = value; }
        public short HorasPracticas { get => horasPracticas; set => horasPracticas = value; }
        public string NombreAbreviado { get => nombreAbreviado; set => nombreAbreviado = value; }
        public string TipoMateriaID { get => tipoMateriaID; set => tipoMateriaID = value; }
        public short CarreraID { get => carreraID; set => carreraID = value; }
        public string NombreCapacidadTerminal { get => nombreCapacidadTerminal; set => nombreCapacidadTerminal = value; }
        public string ResumenObjetivo { get => resumenObjetivo; set => resumenObjetivo = value; }
        public string ObjetivoCapacidad { get => objetivoCapacidad; set => objetivoCapacidad = value; }
        public string ColorMateria { get => colorMateria; set => colorMateria = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        /// <summary>
        /// These setters replace the whole list and accept null. That undoes the constructor's
        /// empty-list start for any code that iterates without checking.
        /// </summary>
        public List<IndicadorCompetencia> IndicadorCompetencia { get => indicadorCompetencia; set => indicadorCompetencia = value; }
        public List<MateriaTema> MateriaTema { get => materiaTema; set => materiaTema = value; }
        public List<PensunDetalle> PensunDetalle { get => pensunDetalle; set => pensunDetalle = value; }
        public List<PlanEstudiosDetalle> PlanEstudiosDetalle { get => planEstudiosDetalle; set => planEstudiosDetalle = value; }
        public List<Leccion> Leccion { get => leccion; set => leccion = value; }
    }

}
