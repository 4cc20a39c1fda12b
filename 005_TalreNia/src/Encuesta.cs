/*
 * Holds one survey record: plain auto-properties for its scope (period, course, subject, shift,
 * section, teacher), its date window, instructions, maximum score and audit fields, plus the
 * collection of its questions. The class has no logic of its own, and each nullable field uses
 * null to mean that no value was given.
 */
using System;
using System.Collections.Generic;

namespace TalreNia {
    public partial class Encuesta {
        public Encuesta() {
            // Starts the question collection empty, so questions can be added to a new survey
            // without a null check.
            this.EncuestaPregunta = new HashSet<EncuestaPregunta>();
        }

        public int EncuestaID { get; set; }
        public string TipoID { get; set; }
        public string NombreEncuesta { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<System.DateTime> FechaComienzo { get; set; }
        public Nullable<System.DateTime> FechaTermino { get; set; }
        public string Instrucciones { get; set; }
        public Nullable<short> PuntajeMaximo { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<EncuestaPregunta> EncuestaPregunta { get; set; }
    }
}
