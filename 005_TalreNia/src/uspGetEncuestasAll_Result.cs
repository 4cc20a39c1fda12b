/*
 * Carries one row of survey settings as plain get/set properties with no behavior. Only EncuestaID
 * is non-nullable, so it reads as 0 when unset. Every property from PeriodoID to PuntajeMaximo can
 * be null, and null there stands for an absent value.
 */
using System;

namespace TalreNia
{
    public class uspGetEncuestasAll_Result
    {
        public int EncuestaID { get; set; }
        public string NombreEncuesta { get; set; }
        public string TipoID { get; set; }
        public string Instrucciones { get; set; }
        public Nullable<DateTime> FechaComienzo { get; set; }
        public Nullable<DateTime> FechaTermino { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> PuntajeMaximo { get; set; }
    }
}
