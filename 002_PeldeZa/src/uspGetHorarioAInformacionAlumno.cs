/*
 * Declares plain data classes that hold values only: each is a set of public get/set properties
 * with no constructors, methods or validation, so an instance keeps default values (0, null,
 * TimeSpan.Zero, DateTime.MinValue) until a caller assigns them. Two classes describe timetable
 * rows: one keeps day and times as a byte and TimeSpan values, the other as strings. The rest
 * carry class hours, competence indicators, a relative's contact data and a student's personal
 * record. No class refers to another, so each can be filled and read on its own.
 */
namespace PeldeZa {
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

public class uspGetHorarioPersonal
{
    public int ContadorReg { get; set; }

    public int HorarioID { get; set; }

    public short CarreraID { get; set; }

    public string NombreCarrera { get; set; }

    public byte SemestreID { get; set; }

    public short MateriaID { get; set; }

    public string NombreMateria { get; set; }

    public string SeccionID { get; set; }

    public byte DiaID { get; set; }

    /// <summary>
    /// Nothing here checks that HoraFin comes after HoraInicio, or that Minutos matches the gap
    /// between them; any such rule depends on whoever fills the object.
    /// </summary>
    public System.TimeSpan HoraInicio { get; set; }

    public System.TimeSpan HoraFin { get; set; }

    public short PeriodoID { get; set; }

    public int PersonalID { get; set; }

    public byte RolID { get; set; }

    public int Minutos { get; set; }

    public short AulaID { get; set; }

    public byte TurnoID { get; set; }

    public string AliasSeccion { get; set; }

    public short CantidadAlumnos { get; set; }

    public string NombreModulo { get; set; }
}

/// <summary>
/// Timetable row with day, times and people already held as text, unlike uspGetHorarioPersonal,
/// which uses a DiaID byte, TimeSpan times and a PersonalID number.
/// </summary>
public class uspGetHorariosPersonalYDocente
{
    public short PeriodoID { get; set; }

    public int HorarioID { get; set; }

    public string Carrera { get; set; }

    public byte SemestreID { get; set; }

    public string Materia { get; set; }

    public string SeccionID { get; set; }

    public string Personal { get; set; }

    public byte RolID { get; set; }

    public string Dia { get; set; }

    /// <summary>
    /// As strings, these times sort and compare by text rather than by time unless parsed first.
    /// </summary>
    public string HoraInicio { get; set; }

    public string HoraFin { get; set; }

    public short AulaID { get; set; }

    public string DescripcionHorario { get; set; }

    public string TipoDuracion { get; set; }
}

/// <summary>
/// Each row pairs HoraID with a TimeSpan start and end, alongside SesionID and TurnoID values.
/// </summary>
public class uspGetHorasClases
{
    public short HoraID { get; set; }

    public System.TimeSpan HoraInicio { get; set; }

    public System.TimeSpan HoraFin { get; set; }

    public string Receso { get; set; }

    public byte SesionID { get; set; }

    public byte TurnoID { get; set; }
}

public class uspGetIndicadorCompetenciaAll
{
    public int IndicadorCompetenciaID { get; set; }

    public string TipoID { get; set; }

    /// <summary>
    /// Non-nullable, so a row with no parent still holds a number (0 by default); this class cannot
    /// tell the two cases apart.
    /// </summary>
    public int PadreID { get; set; }

    public short MateriaID { get; set; }

    public string NombreIndicadorCompetencia { get; set; }

    public string NombreMateria { get; set; }

    public string NombreCapacidadTerminal { get; set; }

    public short CarreraID { get; set; }
}

/// <summary>
/// Holds the relative's own ParienteID next to an AlumnoID, so one object carries both numbers
/// together.
/// </summary>
public class uspGetInfBasicaParienteAlumno
{
    public int ParienteID { get; set; }

    public string TipoPersonaID { get; set; }

    public int AlumnoID { get; set; }

    public string ApellidoPaterno { get; set; }

    public string ApellidoMaterno { get; set; }

    public string Nombres { get; set; }

    public string Email { get; set; }
}

public class uspGetInformacionAlumno
{
    public int AlumnoID { get; set; }

    public string TipoPersonaID { get; set; }

    public int AlumnoIDReferencia { get; set; }

    public string CodigoAlumno { get; set; }

    public string ApellidoPaterno { get; set; }

    public string ApellidoMaterno { get; set; }

    public string Nombres { get; set; }

    public string EstadoCivil { get; set; }

    public string Sexo { get; set; }

    public string UbigeoID { get; set; }

    public string UbigeoIDProcedencia { get; set; }

    public string Departamento { get; set; }

    public string Provincia { get; set; }

    public string Distrito { get; set; }

    public string DescriUbigeoAlumno { get; set; }

    public string DescriUbigeoAlumnoProcedencia { get; set; }

    public string PaisIDNacionalidad { get; set; }

    public string Direccion { get; set; }

    public string ReferenciaDireccion { get; set; }

    public short TipoDocumentoID { get; set; }

    public string DescriTipoDocumento { get; set; }

    public string NroDocumento { get; set; }

    /// <summary>
    /// The only date in this class that may be null; FechaRegistro and FechaEncuesta are
    /// non-nullable and read DateTime.MinValue when never set.
    /// </summary>
    public Nullable<System.DateTime> FechaNacimiento { get; set; }

    /// <summary>
    /// Kept apart from FechaNacimiento, as is Edad, and nothing in this class keeps these strings
    /// in step with the date.
    /// </summary>
    public string FechaNacimientoString { get; set; }

    public string Edad { get; set; }

    public string LugarNacimiento { get; set; }

    public string TelefonoFijo { get; set; }

    public string TelefonoMovil { get; set; }

    public string Email { get; set; }

    public string ObservacionesSalud { get; set; }

    public short ProfesionID { get; set; }

    public string DescriProfesion { get; set; }

    public string LugarTrabajo { get; set; }

    public System.DateTime FechaRegistro { get; set; }

    public string GradoInstruccionID { get; set; }

    public string DescriGradoInstruccion { get; set; }

    public string ParentescoTutor { get; set; }

    public System.DateTime FechaEncuesta { get; set; }

    public int InstitucionProcedenciaID { get; set; }

    public string TipoInstitucionID { get; set; }

    public string TipoGestionID { get; set; }

    public string UbigeoInstProcedencia { get; set; }

    public string NombreInstitucion { get; set; }

    public string DescriTipoInstitucion { get; set; }

    public string DescriTipoGestion { get; set; }

    public string DescriUbigeoInstitucion { get; set; }

    public string FotoAlumno { get; set; }
}
}
