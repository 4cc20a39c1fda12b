/*
 * Declares three data classes made only of public auto-properties, with no methods or validation.
 * UsuarioAltaID and UsuarioModID are strings here, while the other schedule classes use int, so
 * user IDs copied between them must be converted.
 */
using System;

namespace PeldeZa
{
    public class HorarioDisponibilidad
    {
        public int DisponibilidadHorarioID { get; set; }

        public short PeriodoID { get; set; }

        public byte DiaID { get; set; }

        public short MateriaID { get; set; }

        public int TemaID { get; set; }

        public int PersonalID { get; set; }

        /// <summary>
        /// Unset, these read as TimeSpan.Zero, and nothing keeps HoraFin later than HoraInicio.
        /// </summary>
        public TimeSpan HoraInicio { get; set; }

        public TimeSpan HoraFin { get; set; }

        public byte SesionID { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaUltMod { get; set; }

        public string UsuarioAltaID { get; set; }

        public string UsuarioModID { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }
    public class HorarioDisponibilidadColor
    {
        public int HorarioDisponibilidadColorID { get; set; }

        public short PeriodoID { get; set; }

        public int DocenteID { get; set; }

        /// <summary>
        /// ColorID is an unchecked string that stays null until assigned.
        /// </summary>
        public string ColorID { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaUltMod { get; set; }

        public string UsuarioAltaID { get; set; }

        public string UsuarioModID { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }

        /// <summary>
        /// Periodo is not kept in step with PeriodoID, so each must be set separately.
        /// </summary>
        public Periodo Periodo { get; set; }
    }

    public class HorarioDisponibilidadMateria
    {
        public int HorarioDisponibilidadMateriaID { get; set; }

        public short PeriodoID { get; set; }

        /// <summary>
        /// DocenteID is an int while PeriodoID and MateriaID are short, so a value such as 40000
        /// fits DocenteID but is above the short maximum of 32767.
        /// </summary>
        public int DocenteID { get; set; }

        public short MateriaID { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaUltMod { get; set; }

        public string UsuarioAltaID { get; set; }

        public string UsuarioModID { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }
}
