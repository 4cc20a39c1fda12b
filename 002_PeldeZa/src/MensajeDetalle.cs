/*
 * Holds one MensajeDetalle row, linked to its Mensaje both by the MensajeID key and by the Mensaje
 * reference. The two are stored separately and nothing here keeps them equal. Every member is a
 * plain get/set property with no checks, and the constructor leaves all fields at their defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class MensajeDetalle
    {
        #region Atributos

        private int cuerpoMensajeId;
        private int mensajeId;
        private string tipoPersonaIdDestino;
        private int personaIdDestino;
        /// <summary>
        /// Revisado and Visible are strings, not bools, so a new row has both set to null rather
        /// than false.
        /// </summary>
        private string revisado;
        private string visible;
        /// <summary>
        /// FechaVisualizado is not nullable, so a row whose FechaVisualizado was never set reads
        /// DateTime.MinValue, not null. Callers that need to know whether the date is set must test
        /// for that value.
        /// </summary>
        private DateTime fechaVisualizado;
        private string tipoDestinatario;
        private Int16 sucursalId;
        private string empresaId;
        private Mensaje mensaje;

        #endregion

        public MensajeDetalle()
        { }
       #region Propiedades
        public int CuerpoMensajeID
        { get { return cuerpoMensajeId; } set { cuerpoMensajeId = value; } }
        public int MensajeID
        { get { return mensajeId; } set { mensajeId = value; } }
        public string TipoPersonaIDDestino
        { get { return tipoPersonaIdDestino; } set { tipoPersonaIdDestino = value; } }
        public int PersonaIDDestino
        { get { return personaIdDestino; } set { personaIdDestino = value; } }
        public string Revisado
        { get { return revisado; } set { revisado = value; } }
        public string Visible
        { get { return visible; } set { visible = value; } }
        public DateTime FechaVisualizado
        { get { return fechaVisualizado; } set { fechaVisualizado = value; } }
        public string TipoDestinatario
        { get { return tipoDestinatario; } set { tipoDestinatario = value; } }
        public Int16 SucursalID
        { get { return sucursalId; } set { sucursalId = value; } }
        public string EmpresaID
        { get { return empresaId; } set { empresaId = value; } }

        public Mensaje Mensaje
        { get { return mensaje; } set { mensaje = value; } }
        #endregion
    }
}
