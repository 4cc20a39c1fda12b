/*
 * Describes one unit under the key combination of PeriodoID, DocenteID, SemestreID, CarreraID,
 * MateriaID, TurnoID, SeccionID and UnidadID. It also holds a weight, a description, a start and
 * end date, and audit, branch and company fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class RegistroNotaPlantilla
    {
        public int RegistroNotasPlantillaID
        { get; set; }
        public short PeriodoID
        { get; set; }
        public int DocenteID
        { get; set; }
        public byte SemestreID
        { get; set; }
        public short CarreraID
        { get; set; }
        public short MateriaID
        { get; set; }
        public byte TurnoID
        { get; set; }
        public string SeccionID
        { get; set; }
        public byte UnidadID
        { get; set; }
        public System.DateTime FechaAlta
        { get; set; }
        public System.DateTime FechaUltMod
        { get; set; }
        public string UsuarioAltaID
        { get; set; }
        public string UsuarioModID
        { get; set; }
        /// <summary>
        /// PesoUnidad is a byte, so it holds only whole values from 0 to 255.
        /// </summary>
        public byte PesoUnidad
        { get; set; }
        public string DescripcionUnidad
        { get; set; }
        /// <summary>
        /// Nothing here checks that FechaInicio is not later than FechaFin.
        /// </summary>
        public System.DateTime FechaInicio
        { get; set; }
        public System.DateTime FechaFin
        { get; set; }
        public short SucursalID
        { get; set; }
        public string EmpresaID
        { get; set; }
    }
}
