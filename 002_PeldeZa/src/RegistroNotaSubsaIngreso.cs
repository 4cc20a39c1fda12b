/*
 * Ties one AlumnoID and one IngresoID to an NroActa under the same PeriodoID, DocenteID,
 * SemestreID, CarreraID, MateriaID, TurnoID, SeccionID and UnidadID keys as RegistroNotaPlantilla.
 * It adds a TipoID string and audit, branch and company fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class RegistroNotaSubsaIngreso
    {
        public int RegistroNotasSubsaIngresoID
        { get; set; }
        public string TipoID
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
        public int AlumnoID
        { get; set; }
        /// <summary>
        /// IngresoID defaults to 0 and NroActa to null, and neither is checked here.
        /// </summary>
        public int IngresoID
        { get; set; }
        public string NroActa
        { get; set; }
        public System.DateTime FechaAlta
        { get; set; }
        public System.DateTime FechaUltMod
        { get; set; }
        /// <summary>
        /// Both user fields are ints in this type, but they are strings in RegistroNotaPlantilla
        /// and RegistroNotaDetalle, so values need conversion when copied between these types.
        /// </summary>
        public int UsuarioAltaID
        { get; set; }
        public int UsuarioModID
        { get; set; }
        public short SucursalID
        { get; set; }
        public string EmpresaID
        { get; set; }
    }
}
