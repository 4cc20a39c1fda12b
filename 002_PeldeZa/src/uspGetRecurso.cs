/*
 * Holds one record of nineteen values as a plain mutable object. Each private field has exactly
 * one public property whose getter returns it and whose setter overwrites it, with no checks,
 * conversions or events. Nothing in the class fills or reads the values itself. Code that creates
 * an instance can set the properties in any order and reads back exactly what it stored.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetRecurso
    {
        int _RecursoID;
        short _PeriodoID;
        short _CarreraID;
        /// <summary>
        /// A byte holds 0 to 255, and an unchecked cast of a larger int wraps, so (byte)300 stores
        /// 44.
        /// </summary>
        byte _SemestreID;
        short _MateriaID;
        byte _TurnoID;
        string _SeccionID;
        string _Tabla;
        int _CampoID;
        string _TipoPersonaID;
        int _PersonaID;
        string _NombreArchivo;
        string _NombreArchivoOriginal;
        string _ExtensionArchivo;
        int _PesoArchivo;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue rather than null, so an unset FechaBaja reads
        /// the same as one set to that value on purpose.
        /// </summary>
        DateTime _FechaAlta;
        DateTime _FechaBaja;
        DateTime _FechaUltMod;
        int _UsuarioAltaID;
        /// <summary>
        /// Leaves every field at its default: 0 for numbers, null for strings and DateTime.MinValue
        /// for dates.
        /// </summary>
        public uspGetRecurso()
        {

        }
        /// <summary>
        /// The setters store any value as given, including negatives, so callers must check ranges
        /// themselves.
        /// </summary>
        public int RecursoID { get { return _RecursoID; } set { _RecursoID = value; } }
        public short PeriodoID { get { return _PeriodoID; } set { _PeriodoID = value; } }
        public short CarreraID { get { return _CarreraID; } set { _CarreraID = value; } }
        public byte SemestreID { get { return _SemestreID; } set { _SemestreID = value; } }
        public short MateriaID { get { return _MateriaID; } set { _MateriaID = value; } }
        public byte TurnoID { get { return _TurnoID; } set { _TurnoID = value; } }
        public string SeccionID { get { return _SeccionID; } set { _SeccionID = value; } }
        public string Tabla { get { return _Tabla; } set { _Tabla = value; } }
        public int CampoID { get { return _CampoID; } set { _CampoID = value; } }
        public string TipoPersonaID { get { return _TipoPersonaID; } set { _TipoPersonaID = value; } }
        public int PersonaID { get { return _PersonaID; } set { _PersonaID = value; } }
        public string NombreArchivo { get { return _NombreArchivo; } set { _NombreArchivo = value; } }
        public string NombreArchivoOriginal { get { return _NombreArchivoOriginal; } set { _NombreArchivoOriginal = value; } }
        public string ExtensionArchivo { get { return _ExtensionArchivo; } set { _ExtensionArchivo = value; } }
        public int PesoArchivo { get { return _PesoArchivo; } set { _PesoArchivo = value; } }
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        public DateTime FechaBaja { get { return _FechaBaja; } set { _FechaBaja = value; } }
        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }
        public int UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }
    }
}
