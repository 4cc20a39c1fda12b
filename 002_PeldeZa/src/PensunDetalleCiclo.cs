using System;

namespace PeldeZa
{
    /// <summary>
    /// Representa la estructura de los ciclos dentro de un plan de estudios (Pensun).
    /// </summary>
    public class PensunDetalleCiclo
    {
        /// <summary>
        /// The cycle key is a short, while the sub-cycle key in PensunDetalleSubCiclo is an int, so
        /// the two ID ranges differ.
        /// </summary>
        private short pensunDetalleCicloID;
        /// <summary>
        /// The plan curricular ID is stored here and in Pensun. Nothing keeps the two copies equal.
        /// </summary>
        private short planCurricularID;
        private short pensunID;
        private short especialidadID;
        /// <summary>
        /// This is a byte, so cycle numbers are limited to 0..255 and an unset value is 0.
        /// </summary>
        private byte cicloID;
        private string titulo;
        private string descripcionCiclo;
        /// <summary>
        /// The audit dates default to DateTime.MinValue until they are assigned.
        /// </summary>
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        private string usuarioAltaID;
        private string usuarioModID;
        /// <summary>
        /// The resolution number is a free-form string with no format or length check here; null
        /// means none was given.
        /// </summary>
        private string nroResolucion;
        private short sucursalID;
        private string empresaID;
        /// <summary>
        /// The back-reference to Pensun is null unless it is assigned. Setting it does not add this
        /// cycle to Pensun.PensunDetalleCiclo, and adding it to that list does not set this field.
        /// </summary>
        private Pensun pensun;

        /// <summary>
        /// Obtiene o establece el identificador del ciclo dentro del plan de estudios.
        /// </summary>
        public short PensunDetalleCicloID { get => pensunDetalleCicloID; set => pensunDetalleCicloID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del plan curricular asociado.
        /// </summary>
        public short PlanCurricularID { get => planCurricularID; set => planCurricularID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del plan de estudios (Pensun).
        /// </summary>
        public short PensunID { get => pensunID; set => pensunID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la especialidad.
        /// </summary>
        public short EspecialidadID { get => especialidadID; set => especialidadID = value; }

        /// <summary>
        /// Obtiene o establece el identificador del ciclo.
        /// </summary>
        public byte CicloID { get => cicloID; set => cicloID = value; }

        /// <summary>
        /// Obtiene o establece el título del ciclo.
        /// </summary>
        public string Titulo { get => titulo; set => titulo = value; }

        /// <summary>
        /// Obtiene o establece la descripción del ciclo.
        /// </summary>
        public string DescripcionCiclo { get => descripcionCiclo; set => descripcionCiclo = value; }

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
        /// Obtiene o establece el número de resolución.
        /// </summary>
        public string NroResolucion { get => nroResolucion; set => nroResolucion = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la sucursal.
        /// </summary>
        public short SucursalID { get => sucursalID; set => sucursalID = value; }

        /// <summary>
        /// Obtiene o establece el identificador de la empresa asociada.
        /// </summary>
        public string EmpresaID { get => empresaID; set => empresaID = value; }

        /// <summary>
        /// Obtiene o establece el plan de estudios asociado.
        /// </summary>
        public Pensun Pensun { get => pensun; set => pensun = value; }
    }
}
