/*
 * Carries one row of eighteen values through plain properties, each backed by a private field
 * whose name ends in Field. No constructor is declared, so the language supplies a parameterless
 * one and every field starts at its default. Identifiers use int, short, byte or string, and
 * several sit beside a name string, such as CarreraID with NombreCarrera; the class does not keep
 * such pairs in step, so the caller must set both.
 */
namespace PeldeZa
{
public class uspGetVsPlanEstudios {
    
    private int planEstudiosIDField;
    
    private int planEstudiosDetalleIDField;
    
    /// <summary>
    /// pensunIDField, periodoIDField, carreraIDField and materiaIDField are shorts, limited to
    /// -32768 to 32767, narrower than the int planEstudiosIDField and docenteIDField.
    /// </summary>
    private short pensunIDField;
    
    private string tipoPlanEstdIDField;
    
    private short periodoIDField;
    
    private short carreraIDField;
    
    /// <summary>
    /// semestreIDField and turnoIDField are bytes, holding 0 to 255; an unchecked (byte)256 wraps
    /// to 0, while a checked conversion throws OverflowException.
    /// </summary>
    private byte semestreIDField;
    
    /// <summary>
    /// String identifiers start as null, so code reading SeccionID or TipoPlanEstdID before
    /// assignment gets null, not an empty string.
    /// </summary>
    private string seccionIDField;
    
    private byte turnoIDField;
    
    private short materiaIDField;
    
    private int docenteIDField;
    
    private string nombrePeriodoField;
    
    private string nombreCarreraField;
    
    private string nombreMateriaField;
    
    private string nombreTurnoField;
    
    private string nombresPersonalField;
    
    private string aliasSeccionField;
    
    private string tipoCarreraIDField;
    
    /// <summary>
    /// Every property below is a direct get and set of its field with no validation, so null, empty
    /// or any in-range value is accepted.
    /// </summary>
    public int PlanEstudiosID {
        get {
            return this.planEstudiosIDField;
        }
        set {
            this.planEstudiosIDField = value;
        }
    }
    
    public int PlanEstudiosDetalleID {
        get {
            return this.planEstudiosDetalleIDField;
        }
        set {
            this.planEstudiosDetalleIDField = value;
        }
    }
    
    public short PensunID {
        get {
            return this.pensunIDField;
        }
        set {
            this.pensunIDField = value;
        }
    }
    
    public string TipoPlanEstdID {
        get {
            return this.tipoPlanEstdIDField;
        }
        set {
            this.tipoPlanEstdIDField = value;
        }
    }
    
    public short PeriodoID {
        get {
            return this.periodoIDField;
        }
        set {
            this.periodoIDField = value;
        }
    }
    
    public short CarreraID {
        get {
            return this.carreraIDField;
        }
        set {
            this.carreraIDField = value;
        }
    }
    
    public byte SemestreID {
        get {
            return this.semestreIDField;
        }
        set {
            this.semestreIDField = value;
        }
    }
    
    public string SeccionID {
        get {
            return this.seccionIDField;
        }
        set {
            this.seccionIDField = value;
        }
    }
    
    public byte TurnoID {
        get {
            return this.turnoIDField;
        }
        set {
            this.turnoIDField = value;
        }
    }
    
    public short MateriaID {
        get {
            return this.materiaIDField;
        }
        set {
            this.materiaIDField = value;
        }
    }
    
    public int DocenteID {
        get {
            return this.docenteIDField;
        }
        set {
            this.docenteIDField = value;
        }
    }
    
    public string NombrePeriodo {
        get {
            return this.nombrePeriodoField;
        }
        set {
            this.nombrePeriodoField = value;
        }
    }
    
    public string NombreCarrera {
        get {
            return this.nombreCarreraField;
        }
        set {
            this.nombreCarreraField = value;
        }
    }
    
    public string NombreMateria {
        get {
            return this.nombreMateriaField;
        }
        set {
            this.nombreMateriaField = value;
        }
    }
    
    public string NombreTurno {
        get {
            return this.nombreTurnoField;
        }
        set {
            this.nombreTurnoField = value;
        }
    }
    
    /// <summary>
    /// Not computed from DocenteID; it holds whatever text was last assigned, even if it no longer
    /// matches that identifier.
    /// </summary>
    public string NombresPersonal {
        get {
            return this.nombresPersonalField;
        }
        set {
            this.nombresPersonalField = value;
        }
    }
    
    public string AliasSeccion {
        get {
            return this.aliasSeccionField;
        }
        set {
            this.aliasSeccionField = value;
        }
    }
    
    public string TipoCarreraID {
        get {
            return this.tipoCarreraIDField;
        }
        set {
            this.tipoCarreraIDField = value;
        }
    }
}
}
