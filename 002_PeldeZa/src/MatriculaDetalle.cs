/*
 * Holds one MatriculaDetalle row as plain fields behind get/set properties that store values
 * without checks. MatriculaID is kept as a key value and Matricula as an object reference to the
 * parent. The two are stored apart, so setting one leaves the other as it was, and the parent's
 * MatriculaDetalle list does not fill either.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class MatriculaDetalle
    {
        #region Atributos

        private int matriculaDetalleId;
        private int matriculaId;
        /// <summary>
        /// SemestreID, TurnoID and SeccionID have the same types as the fields of the same names on
        /// Matricula. Nothing here copies them from the parent, so a new row starts with 0, 0 and
        /// null.
        /// </summary>
        private byte semestreId;
        private Int16 materiaId;
        private byte turnoId;
        private string seccionId;
        /// <summary>
        /// PrecioMateria is a decimal, so an amount such as 0.1 is stored exactly. It starts at 0,
        /// and no code here rejects negative values.
        /// </summary>
        private decimal precioMateria;
        private string estadoMateriaId;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaId;
        private int usuarioModId;
        private Int16 sucursalId;
        private string empresaId;
        private Matricula matricula;

        #endregion

        public MatriculaDetalle()
        { }
       #region Propiedades
        public int MatriculaDetalleID
        { get { return matriculaDetalleId; } set { matriculaDetalleId = value; } }
        public int MatriculaID
        { get { return matriculaId; } set { matriculaId = value; } }
        public byte SemestreID
        { get { return semestreId; } set { semestreId = value; } }
        public Int16 MateriaID
        { get { return materiaId; } set { materiaId = value; } }
        public byte TurnoID
        { get { return turnoId; } set { turnoId = value; } }
        public string SeccionID
        { get { return seccionId; } set { seccionId = value; } }
        public decimal PrecioMateria
        { get { return precioMateria; } set { precioMateria = value; } }
        public string EstadoMateriaID
        { get { return estadoMateriaId; } set { estadoMateriaId = value; } }
        public DateTime FechaAlta
        { get { return fechaAlta; } set { fechaAlta = value; } }
        public DateTime FechaUltMod
        { get { return fechaUltMod; } set { fechaUltMod = value; } }
        public int UsuarioAltaID
        { get { return usuarioAltaId; } set { usuarioAltaId = value; } }
        public int UsuarioModID
        { get { return usuarioModId; } set { usuarioModId = value; } }
        public Int16 SucursalID
        { get { return sucursalId; } set { sucursalId = value; } }
        public string EmpresaID
        { get { return empresaId; } set { empresaId = value; } }

        public Matricula Matricula
        { get { return matricula; } set { matricula = value; } }
        #endregion
    }
}
