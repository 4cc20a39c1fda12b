/*
 * Holds one indicator record for a subject as a plain object of auto-properties; its only rule is
 * a data annotation on the name, which is checked only when code runs validation on the instance.
 */
namespace PeldeZa
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ENTIndicadorCompetencia
    {
        public int IndicadorCompetenciaID
        {
            get;
            set;
        }

        public short MateriaID
        {
            get;
            set;
        }

        public string TipoID
        {
            get;
            set;
        }

        public int PadreID
        {
            get;
            set;
        }

        /// <summary>
        /// Validation fails with this message when the name is null, empty or only whitespace;
        /// assigning the property itself never throws.
        /// </summary>
        [Required(ErrorMessage = "Debe digitar la descripción")]
        public string NombreIndicadorCompetencia
        {
            get;
            set;
        }

        public DateTime FechaAlta
        {
            get;
            set;
        }

        public DateTime FechaUltMod
        {
            get;
            set;
        }

        public int UsuarioAltaID
        {
            get;
            set;
        }

        public int UsuarioModID
        {
            get;
            set;
        }

        public short SucursalID
        {
            get;
            set;
        }

        public string EmpresaID
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing here keeps this object in step with MateriaID or NombreMateria, so whoever
        /// builds the record must fill each one.
        /// </summary>
        public Materia Materia
        {
            get;
            set;
        }

        public string NombreMateria
        {
            get;
            set;
        }
    }
}
