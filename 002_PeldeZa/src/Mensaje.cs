/*
 * Holds one Mensaje and its MensajeDetalle rows as plain fields behind get/set properties with no
 * checks. The constructor starts MensajeDetalle empty so rows can be added at once. Adding a row
 * does not set its Mensaje or MensajeID, so callers must keep both directions in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class Mensaje
    {
        #region Atributos

        private int mensajeId;
        private string tipoMensajeId;
        private int personaIdOrigen;
        private string asunto;
        private string fotoNombre;
        private string cuerpoMensaje;
        /// <summary>
        /// Fecha, FechaAlta and FechaUltMod are not nullable and read DateTime.MinValue until set.
        /// FechaCaducidad is nullable and reads null when no value was given.
        /// </summary>
        private DateTime fecha;
        private string documento;
        private string estadoId;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        /// <summary>
        /// In Matricula, MatriculaDetalle and MovimientoArticulo, UsuarioAltaID and UsuarioModID
        /// are int, but here they are strings, so copying user ids between these classes needs a
        /// conversion.
        /// </summary>
        private string usuarioAltaId;
        private string usuarioModId;
        private DateTime? fechaCaducidad;
        private Int16 sucursalId;
        private string empresaId;
        /// <summary>
        /// The setter accepts null, and a null list would make MensajeDetalle.Add throw. The empty
        /// list from the constructor is only a starting value.
        /// </summary>
        private List<MensajeDetalle> mensajeDetalle;

        #endregion

        public Mensaje()
        { MensajeDetalle = new List<MensajeDetalle>(); }
       #region Propiedades
        public int MensajeID
        { get { return mensajeId; } set { mensajeId = value; } }
        public string TipoMensajeID
        { get { return tipoMensajeId; } set { tipoMensajeId = value; } }
        public int PersonaIDOrigen
        { get { return personaIdOrigen; } set { personaIdOrigen = value; } }
        public string Asunto
        { get { return asunto; } set { asunto = value; } }
        public string FotoNombre
        { get { return fotoNombre; } set { fotoNombre = value; } }
        public string CuerpoMensaje
        { get { return cuerpoMensaje; } set { cuerpoMensaje = value; } }
        public DateTime Fecha
        { get { return fecha; } set { fecha = value; } }
        public string Documento
        { get { return documento; } set { documento = value; } }
        public string EstadoID
        { get { return estadoId; } set { estadoId = value; } }
        public DateTime FechaAlta
        { get { return fechaAlta; } set { fechaAlta = value; } }
        public DateTime FechaUltMod
        { get { return fechaUltMod; } set { fechaUltMod = value; } }
        public string UsuarioAltaID
        { get { return usuarioAltaId; } set { usuarioAltaId = value; } }
        public string UsuarioModID
        { get { return usuarioModId; } set { usuarioModId = value; } }
        public DateTime? FechaCaducidad
        { get { return fechaCaducidad; } set { fechaCaducidad = value; } }
        public Int16 SucursalID
        { get { return sucursalId; } set { sucursalId = value; } }
        public string EmpresaID
        { get { return empresaId; } set { empresaId = value; } }

        public List<MensajeDetalle> MensajeDetalle
        { get { return mensajeDetalle; } set { mensajeDetalle = value; } }
        #endregion
    }
}
