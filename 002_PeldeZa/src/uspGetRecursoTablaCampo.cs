/*
 * Holds nineteen values as a plain mutable object whose properties each read and write one private
 * field with no validation. Its members, names and types match uspGetRecurso and
 * uspGetRecursoXTabla one for one, so values can be copied property by property between them. The
 * three types share no base class or interface, so none converts to another without that copy.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetRecursoTablaCampo
    {
        int _RecursoID;
        /// <summary>
        /// A short holds -32,768 to 32,767, and an unchecked cast of 40000 wraps to -25536.
        /// </summary>
        short _PeriodoID;
        short _CarreraID;
        byte _SemestreID;
        short _MateriaID;
        byte _TurnoID;
        /// <summary>
        /// SeccionID is a string, so sections compare as text and stay null when not set.
        /// </summary>
        string _SeccionID;
        string _Tabla;
        int _CampoID;
        string _TipoPersonaID;
        int _PersonaID;
        string _NombreArchivo;
        string _NombreArchivoOriginal;
        string _ExtensionArchivo;
        int _PesoArchivo;
        DateTime _FechaAlta;
        DateTime _FechaBaja;
        /// <summary>
        /// FechaUltMod and UsuarioAltaID default to DateTime.MinValue and 0, and a reader cannot
        /// tell those from values set on purpose.
        /// </summary>
        DateTime _FechaUltMod;
        int _UsuarioAltaID;
        /// <summary>
        /// Sets nothing, so every field keeps its type default until a property setter runs.
        /// </summary>
        public uspGetRecursoTablaCampo()
        {

        }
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
