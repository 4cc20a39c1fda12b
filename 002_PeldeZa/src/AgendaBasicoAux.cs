/*
 * Groups the keys of an agenda and of one of its daily detail rows with their display names into
 * one flat object. It has no behaviour: callers fill and read the properties directly. A new
 * instance holds zeros for the numeric keys and dates, and null for the strings.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class AgendaBasicoAux
    {
        public AgendaBasicoAux() { }

        //Datos principales del agenda
        public Int16 PeriodoID { get; set; }
        public Byte SemestreID { get; set; }
        public Int16 CarreraID { get; set; }
        public Int16 MateriaID { get; set; }
        public Byte TurnoID { get; set; }
        public String SeccionID { get; set; }
        //Datos principales del agenda_detalle_dia
        public Byte SemanaID { get; set; }
        public DateTime Fecha { get; set; }
        public Byte SesionID { get; set; }
        public Int32 DocenteID { get; set; }
        //Datos irrelevantes
        public String NombrePeriodo { get; set; }
        public String NombreCarrera { get; set; }
        public String NombreMateria { get; set; }
        public String NombreTurno { get; set; }
        public String NombreSeccion { get; set; }
        public String NombreDocente { get; set; }
        public String NombreSesion { get; set; }
        /// <summary>
        /// AulaID is a string here, while AgendaDetalleDia stores it as Int16, so moving values
        /// between the two needs a conversion.
        /// </summary>
        public String AulaID { get; set; }
        public String NombreAula { get; set; }
    }
}
