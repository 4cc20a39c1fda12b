using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    /// <summary>
    /// Representa la estructura de un plan de estudios (Pensun).
    /// </summary>
    public class Pensun
    {
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Pensun"/>.
        /// </summary>
        public Pensun()
        {
            // The constructor always starts both detail lists empty, never null, so code can add
            // to or loop over them without a null check. The setters still accept null, so a
            // caller that assigns a list is responsible for it.
            this.PensunDetalle = new List<PensunDetalle>();
            // Cycle rows are kept apart from the subject rows in PensunDetalle; the two lists are
            // separate and nothing here keeps them in step.
            this.PensunDetalleCiclo = new List<PensunDetalleCiclo>();
        }
        /// <summary>
        /// This is a short, so identifiers run from -32768 to 32767. PensunDetalle and
        /// PensunDetalleCiclo store the same value in their own short PensunID field.
        /// </summary>
        private short pensunID;
        private short carreraID;
        /// <summary>
        /// This is a byte, so the semester count is limited to 0..255. Nothing here checks it
        /// against the SemestreID values used in the detail rows.
        /// </summary>
        private byte cantidadSemestres;
        /// <summary>
        /// This is a decimal, so fractional credits such as 3.5 are kept exactly. Nothing here
        /// compares this total with the sum of Creditos in PensunDetalle.
        /// </summary>
        private decimal totalCreditos;
        /// <summary>
        /// An unset DateTime holds DateTime.MinValue (0001-01-01), not null. Code that reads this
        /// field cannot tell "not set" apart from that date.
        /// </summary>
        private System.DateTime fechaInicio;
        private string tipoDuracionID;
        /// <summary>
        /// This is a byte, so the number of instalments is limited to 0..255 and defaults to 0 when
        /// unset.
        /// </summary>
        private byte cantidadCuotas;
        private short planCurricularID;
        private string tituloPensum;
        private string tipoEnsenianzaID;
        /// <summary>
        /// The audit dates are not filled in automatically. They stay at DateTime.MinValue until
        /// the code that saves the record assigns them.
        /// </summary>
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        /// <summary>
        /// In this class the audit user IDs are strings, but PermisosTramite stores them as int.
        /// Values cannot be copied between the two without converting them.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// Every record carries the same branch and company pair. Queries that filter by company
        /// should also match these fields on any child rows.
        /// </summary>
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// The navigation reference starts as null and is only filled when someone assigns it.
        /// CarreraID can hold a value while Carrera is still null.
        /// </summary>
        private Carrera carrera;
        private System.Collections.Generic.List<PensunDetalle> pensunDetalle;
        private System.Collections.Generic.List<PensunDetalleCiclo> pensunDetalleCiclo;

        /// <summary>
        /// Obtiene o establece el identificador del plan de estudios.
        /// </summary>
        public short PensunID { get => pensunID; set => pensunID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la carrera asociada.
        /// </summary>
        public short CarreraID { get => carreraID; set => carreraID = value; }

        /// <summary>
        /// Obtiene o establece la cantidad de semestres del plan.
        /// </summary>
        public byte CantidadSemestres { get => cantidadSemestres; set => cantidadSemestres = value; }

        /// <summary>
        /// Obtiene o establece el total de créditos del plan.
        /// </summary>
        public decimal TotalCreditos { get => totalCreditos; set => totalCreditos = value; }

        /// <summary>
        /// Obtiene o establece la fecha de inicio de vigencia del plan.
        /// </summary>
        public System.DateTime FechaInicio { get => fechaInicio; set => fechaInicio = value; }

        /// <summary>
        /// Obtiene o establece el identificador de tipo de duración.
        /// </summary>
        public string TipoDuracionID { get => tipoDuracionID; set => tipoDuracionID = value; }

        /// <summary>
        /// Obtiene o establece la cantidad de cuotas.
        /// </summary>
        public byte CantidadCuotas { get => cantidadCuotas; set => cantidadCuotas = value; }

        /// <summary>
        /// Obtiene o establece el identificador del plan curricular.
        /// </summary>
        public short PlanCurricularID { get => planCurricularID; set => planCurricularID = value; }

        /// <summary>
        /// Obtiene o establece el título del pensum.
        /// </summary>
        public string TituloPensum { get => tituloPensum; set => tituloPensum = value; }

        /// <summary>
        /// Obtiene o establece el tipo de enseñanza asociado.
        /// </summary>
        public string TipoEnsenianzaID { get => tipoEnsenianzaID; set => tipoEnsenianzaID = value; }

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
        /// Obtiene o establece el identificador de la sucursal.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa asociada.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }

        /// <summary>
        /// Obtiene o establece la carrera asociada al plan de estudios.
        /// </summary>
        public Carrera Carrera { get => carrera; set => carrera = value; }

        /// <summary>
        /// Obtiene o establece el detalle del pensum.
        /// </summary>
        public List<PensunDetalle> PensunDetalle { get => pensunDetalle; set => pensunDetalle = value; }

        /// <summary>
        /// Obtiene o establece el detalle de los ciclos del pensum.
        /// </summary>
        public List<PensunDetalleCiclo> PensunDetalleCiclo { get => pensunDetalleCiclo; set => pensunDetalleCiclo = value; }
    }
}
