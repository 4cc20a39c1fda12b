/*
 * Holds one EventoDetalle row: its own ID, the EventoID it belongs to, a person reference, three
 * bool flags, a date, a comment, a DeclaracionPagoID and a reference back to an Evento. Every
 * property is a plain field accessor, and the constructor does nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class EventoDetalle
    {
        private int eventoDetalleID;
        private int eventoID;
        private string tipoPersonaID;
        private int personaID;
        private bool visualizado;
        private bool noVolverAMostrar;
        private bool postular;
        private DateTime fechaPostulacion;
        private string comentarioPersona;
        private int declaracionPagoID;
        /// <summary>
        /// eventoID and evento are separate fields with nothing linking them. Setting Evento does
        /// not update EventoID, so the two can disagree unless the caller sets both.
        /// </summary>
        private Evento evento;

        public EventoDetalle()
        { }

        public int EventoDetalleID
        {
            get { return eventoDetalleID; }
            set { eventoDetalleID = value; }
        }
     
        public int EventoID
        {
            get { return eventoID; }
            set { eventoID = value; }
        }
       
        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }
       
        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }
      
        /// <summary>
        /// Visualizado, NoVolverAMostrar and Postular all start false.
        /// </summary>
        public bool Visualizado
        {
            get { return visualizado; }
            set { visualizado = value; }
        }
      
        public bool NoVolverAMostrar
        {
            get { return noVolverAMostrar; }
            set { noVolverAMostrar = value; }
        }
     
        public bool Postular
        {
            get { return postular; }
            set { postular = value; }
        }
      
        /// <summary>
        /// Non-nullable, so a row with no date still reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaPostulacion
        {
            get { return fechaPostulacion; }
            set { fechaPostulacion = value; }
        }
      
        public string ComentarioPersona
        {
            get { return comentarioPersona; }
            set { comentarioPersona = value; }
        }
     
        public int DeclaracionPagoID
        {
            get { return declaracionPagoID; }
            set { declaracionPagoID = value; }
        }
      
        public Evento Evento
        {
            get { return evento; }
            set { evento = value; }
        }
    }
}
