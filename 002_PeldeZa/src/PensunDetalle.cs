using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Representa el detalle de las materias asociadas a un plan de estudios (Pensun).
    /// </summary>
    public class PensunDetalle
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="PensunDetalle"/>.
        /// </summary>
        public PensunDetalle()
        {
            // The prerequisite list always starts empty, so a subject with no prerequisites
            // returns a count of 0, not null.
            this.MateriaPrerrequisito = new List<MateriaPrerrequisito>();
        }
        /// <summary>
        /// This is the only key in the detail records stored as an int. The owning PensunID is a
        /// short, so detail rows can outnumber plans.
        /// </summary>
        private int pensunDetalleID;
        private short pensunID;
        /// <summary>
        /// This is an int, matching PensunDetalleSubCiclo.PensunSubCicloID. An unset value is 0,
        /// not null, so 0 cannot be told apart from a real sub-cycle with key 0.
        /// </summary>
        private int pensunSubCicloID;
        /// <summary>
        /// Here the semester is a short, but in PensunDetalleSubCiclo it is a byte. Copying it into
        /// the sub-cycle needs an explicit cast, and values above 255 do not fit.
        /// </summary>
        private short semestreID;
        private short materiaID;
        /// <summary>
        /// Only a single prerequisite ID fits in this field. The MateriaPrerrequisito list below
        /// can hold several, and nothing here keeps the two in agreement.
        /// </summary>
        private short materiaPreRequisitoID;
        private short materiaTitularID;
        /// <summary>
        /// This is a decimal with no range check, so the allowed percentage scale is up to the
        /// caller.
        /// </summary>
        private decimal porcenMateria;
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// These credits are a decimal like Pensun.TotalCreditos, so totals add up without
        /// rounding; for example 3.5 + 4 = 7.5.
        /// </summary>
        private decimal creditos;
        /// <summary>
        /// This is a byte, so ordering positions are limited to 0..255 and an unset value is 0.
        /// </summary>
        private byte orden;
        private string mencion;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// Materia is null until it is assigned, even when MateriaID is set.
        /// </summary>
        private Materia materia;
        private System.Collections.Generic.List<MateriaPrerrequisito> materiaPrerrequisito;

        /// <summary>
        /// Obtiene o establece el identificador del detalle del plan de estudios.
        /// </summary>
        public int PensunDetalleID { get => pensunDetalleID; set => pensunDetalleID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del plan de estudios (Pensun) al que pertenece este detalle.
        /// </summary>
        public short PensunID { get => pensunID; set => pensunID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del sub-ciclo asociado al detalle del pensum.
        /// </summary>
        public int PensunSubCicloID { get => pensunSubCicloID; set => pensunSubCicloID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del semestre al que pertenece la materia.
        /// </summary>
        public short SemestreID { get => semestreID; set => semestreID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la materia dentro del plan de estudios.
        /// </summary>
        public short MateriaID { get => materiaID; set => materiaID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la materia pre-requisito.
        /// </summary>
        public short MateriaPreRequisitoID { get => materiaPreRequisitoID; set => materiaPreRequisitoID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la materia titular.
        /// </summary>
        public short MateriaTitularID { get => materiaTitularID; set => materiaTitularID = value; }

        /// <summary>
        /// Obtiene o establece el porcentaje de la materia.
        /// </summary>
        public decimal PorcenMateria { get => porcenMateria; set => porcenMateria = value; }

        /// <summary>
        /// Obtiene o establece la fecha de alta del registro.
        /// </summary>
        public System.DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }

        /// <summary>
        /// Obtiene o establece la última fecha de modificación del registro.
        /// </summary>
        public System.DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }

        /// <summary>
        /// Obtiene o establece el usuario que realizó el alta del registro.
        /// </summary>
        public string UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }

        /// <summary>
        /// Obtiene o establece el usuario que realizó la última modificación del registro.
        /// </summary>
        public string UsuarioModID { get => usuarioModID; set => usuarioModID = value; }

        /// <summary>
        /// Obtiene o establece la cantidad de créditos de la materia.
        /// </summary>
        public decimal Creditos { get => creditos; set => creditos = value; }

        /// <summary>
        /// Obtiene o establece el orden de la materia en el plan de estudios.
        /// </summary>
        public byte Orden { get => orden; set => orden = value; }

        /// <summary>
        /// Obtiene o establece la mención asociada a la materia.
        /// </summary>
        public string Mencion { get => mencion; set => mencion = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la sucursal.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa asociada.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }

        /// <summary>
        /// Obtiene o establece la materia asociada dentro del plan de estudios.
        /// </summary>
        public Materia Materia { get => materia; set => materia = value; }

        /// <summary>
        /// Obtiene o establece la lista de materias pre-requisitos.
        /// </summary>
        public List<MateriaPrerrequisito> MateriaPrerrequisito { get => materiaPrerrequisito; set => materiaPrerrequisito = value; }
    }
}
