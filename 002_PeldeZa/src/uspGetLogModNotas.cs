/*
 * Holds one flat record pairing placement keys with display names, plus people, a criterion,
 * NotaAnterior and NotaNueva, FechaModificacion and UsuarioModID, as settable properties with no
 * behavior.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetLogModNotas
    {
        public int RegistroNotasDetalleModID { get; set; }
        public short PeriodoID { get; set; }
        public byte SemestreID { get; set; }
        public string DescripcionSemestre { get; set; }
        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public int DocenteID { get; set; }
        public string NombresCompletosPersonal { get; set; }
        public int AlumnoID { get; set; }
        public string NombreCompletosAlumno { get; set; }
        public byte UnidadID { get; set; }
        public int CriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        /// <summary>
        /// NotaAnterior and NotaNueva are non-nullable decimals, so NotaNueva minus NotaAnterior is
        /// exact in base ten; for example, 14.5 to 16 gives 1.5.
        /// </summary>
        public decimal NotaAnterior { get; set; }
        public decimal NotaNueva { get; set; }
        public System.DateTime FechaModificacion { get; set; }
        /// <summary>
        /// UsuarioModID is a string, while DocenteID and AlumnoID are ints.
        /// </summary>
        public string UsuarioModID { get; set; }
        public string NombrePersonaModificadora { get; set; }
    }
}
