/*
 * Entity row keyed by a short HoraID, with optional start and end times, a Receso string, and
 * optional SesionID and TurnoID.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
namespace TalreNia
{
    public class HorasClases
    {


        public short HoraID { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public string Receso { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
    }
}
