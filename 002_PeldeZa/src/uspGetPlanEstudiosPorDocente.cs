/*
 * Holds one record describing a study plan and its detail row as seen for a teacher: plan,
 * curriculum, period, career, management type, semester, section, shift, dates, student and hour
 * counts, subject, teacher and creator. Each property is a plain get and set over a private field,
 * with no validation, so values pass through unchanged. An unset member keeps its default: zero,
 * false, or null for strings and nullable dates. It has the same property names and types as
 * uspGetPlanEstudiosPorPeriodo, plus XDefecto and TipoMateriaID, so values can be copied one to
 * one between the two except for those two members.
 */
using System;

namespace PeldeZa
{
    public class uspGetPlanEstudiosPorDocente
    {
        #region Atributos
        /// <summary>
        /// Parameterless and empty. Callers fill the object through the setters after construction,
        /// and no member is required before another can be set.
        /// </summary>
        public uspGetPlanEstudiosPorDocente ()
        {}
        /// <summary>
        /// PlanEstudiosID and PlanEstudiosDetalleID are both ints, but nothing enforces that the
        /// detail belongs to the plan.
        /// </summary>
        int _PlanEstudiosID;
        public int PlanEstudiosID {
        get { return this._PlanEstudiosID; }
        set{ this._PlanEstudiosID = value;}
        }

        int _PlanEstudiosDetalleID;
        public int PlanEstudiosDetalleID {
        get { return this._PlanEstudiosDetalleID; }
        set{ this._PlanEstudiosDetalleID = value;}
        }

        short _PensunID;
        public short PensunID {
        get { return this._PensunID; }
        set{ this._PensunID = value;}
        }

        short _PlanCurricularID;
        public short PlanCurricularID {
        get { return this._PlanCurricularID; }
        set{ this._PlanCurricularID = value;}
        }

        /// <summary>
        /// TipoPlanEstdID and TipoPlanID are distinct string fields. Setting one does not affect
        /// the other.
        /// </summary>
        string _TipoPlanEstdID;
        public string TipoPlanEstdID {
        get { return this._TipoPlanEstdID; }
        set{ this._TipoPlanEstdID = value;}
        }

        short _PeriodoID;
        public short PeriodoID {
        get { return this._PeriodoID; }
        set{ this._PeriodoID = value;}
        }

        string _NombrePeriodo;
        public string NombrePeriodo {
        get { return this._NombrePeriodo; }
        set{ this._NombrePeriodo = value;}
        }

        /// <summary>
        /// XDefecto is false unless set. Among the four record classes, only this one carries it.
        /// </summary>
        bool _XDefecto;
        public bool XDefecto {
        get { return this._XDefecto; }
        set{ this._XDefecto = value;}
        }

        short _CarreraID;
        public short CarreraID {
        get { return this._CarreraID; }
        set{ this._CarreraID = value;}
        }

        string _NombreCarrera;
        public string NombreCarrera {
        get { return this._NombreCarrera; }
        set{ this._NombreCarrera = value;}
        }

        string _TipoCarreraID;
        public string TipoCarreraID {
        get { return this._TipoCarreraID; }
        set{ this._TipoCarreraID = value;}
        }

        string _TipoGestionID;
        public string TipoGestionID {
        get { return this._TipoGestionID; }
        set{ this._TipoGestionID = value;}
        }

        string _DescripcionTipoGestion;
        public string DescripcionTipoGestion {
        get { return this._DescripcionTipoGestion; }
        set{ this._DescripcionTipoGestion = value;}
        }

        /// <summary>
        /// SemestreID and TurnoID are bytes, so they range from 0 to 255 and cannot be negative.
        /// </summary>
        byte _SemestreID;
        public byte SemestreID {
        get { return this._SemestreID; }
        set{ this._SemestreID = value;}
        }

        string _SeccionID;
        public string SeccionID {
        get { return this._SeccionID; }
        set{ this._SeccionID = value;}
        }

        byte _TurnoID;
        public byte TurnoID {
        get { return this._TurnoID; }
        set{ this._TurnoID = value;}
        }

        /// <summary>
        /// The three dates are nullable and start as null. Reading .Value without checking HasValue
        /// throws InvalidOperationException.
        /// </summary>
        Nullable<DateTime> _FechaInicio;
        public Nullable<DateTime> FechaInicio {
        get { return this._FechaInicio; }
        set{ this._FechaInicio = value;}
        }

        Nullable<DateTime> _FechaFin;
        public Nullable<DateTime> FechaFin {
        get { return this._FechaFin; }
        set{ this._FechaFin = value;}
        }

        Nullable<DateTime> _FechaCierreGrupo;
        public Nullable<DateTime> FechaCierreGrupo {
        get { return this._FechaCierreGrupo; }
        set{ this._FechaCierreGrupo = value;}
        }

        /// <summary>
        /// CantidadAlumnos is a short, up to 32767. uspGetPlanEstudiosSeccionVirtual uses a byte
        /// CantAlumnos, so an unchecked cast of 300 into it stores 44.
        /// </summary>
        short _CantidadAlumnos;
        public short CantidadAlumnos {
        get { return this._CantidadAlumnos; }
        set{ this._CantidadAlumnos = value;}
        }

        short _SucursalID;
        public short SucursalID {
        get { return this._SucursalID; }
        set{ this._SucursalID = value;}
        }

        /// <summary>
        /// CantHoras, CantTiempo, CantModulos and TipoTiempo are stored as given. None of them is
        /// calculated from the others or from the dates.
        /// </summary>
        short _CantHoras;
        public short CantHoras {
        get { return this._CantHoras; }
        set{ this._CantHoras = value;}
        }

        short _CantTiempo;
        public short CantTiempo {
        get { return this._CantTiempo; }
        set{ this._CantTiempo = value;}
        }

        short _CantModulos;
        public short CantModulos {
        get { return this._CantModulos; }
        set{ this._CantModulos = value;}
        }

        string _TipoTiempo;
        public string TipoTiempo {
        get { return this._TipoTiempo; }
        set{ this._TipoTiempo = value;}
        }

        string _AliasSeccion;
        public string AliasSeccion {
        get { return this._AliasSeccion; }
        set{ this._AliasSeccion = value;}
        }

        string _TipoPlanID;
        public string TipoPlanID {
        get { return this._TipoPlanID; }
        set{ this._TipoPlanID = value;}
        }

        string _NombreTurno;
        public string NombreTurno {
        get { return this._NombreTurno; }
        set{ this._NombreTurno = value;}
        }

        string _DescriTipoDuracion;
        public string DescriTipoDuracion {
        get { return this._DescriTipoDuracion; }
        set{ this._DescriTipoDuracion = value;}
        }

        string _Titulo;
        public string Titulo {
        get { return this._Titulo; }
        set{ this._Titulo = value;}
        }

        /// <summary>
        /// MateriaID is an int here but a short in uspGetPlanEstudiosDetalleXCamposTodos. An
        /// unchecked cast of 40000 into that short stores -25536.
        /// </summary>
        int _MateriaID;
        public int MateriaID {
        get { return this._MateriaID; }
        set{ this._MateriaID = value;}
        }

        string _NombreMateria;
        public string NombreMateria {
        get { return this._NombreMateria; }
        set{ this._NombreMateria = value;}
        }

        int _DocenteID;
        public int DocenteID {
        get { return this._DocenteID; }
        set{ this._DocenteID = value;}
        }

        /// <summary>
        /// NombresCompletosDocente is set independently of DocenteID and may disagree with it if
        /// only one is updated.
        /// </summary>
        string _NombresCompletosDocente;
        public string NombresCompletosDocente {
        get { return this._NombresCompletosDocente; }
        set{ this._NombresCompletosDocente = value;}
        }

        string _NroResolucion;
        public string NroResolucion {
        get { return this._NroResolucion; }
        set{ this._NroResolucion = value;}
        }

        string _NombrePlanCurricular;
        public string NombrePlanCurricular {
        get { return this._NombrePlanCurricular; }
        set{ this._NombrePlanCurricular = value;}
        }

        /// <summary>
        /// UsuarioCreador is not filled automatically. It stays null unless a caller assigns it.
        /// </summary>
        string _UsuarioCreador;
        public string UsuarioCreador {
        get { return this._UsuarioCreador; }
        set{ this._UsuarioCreador = value;}
        }

        string _DescriTipoCarrera;
        public string DescriTipoCarrera {
        get { return this._DescriTipoCarrera; }
        set{ this._DescriTipoCarrera = value;}
        }

        /// <summary>
        /// TipoMateriaID is a string here, as in uspGetPlanEstudiosDetalleXCamposTodos.
        /// uspGetPlanEstudiosPorPeriodo has no matching member.
        /// </summary>
        string _TipoMateriaID;
        public string TipoMateriaID {
        get { return this._TipoMateriaID; }
        set{ this._TipoMateriaID = value;}
        }

        #endregion
    }
}
