/*
 * Holds nineteen values as a plain mutable object, with one get/set property over each private
 * field and no logic beyond storing and returning. It has the same members as
 * uspGetRecursoTablaCampo, but it is a separate type, so values move between the two only by
 * copying each property.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetRecursoXTabla
    {
        int _RecursoID;
        short _PeriodoID;
        short _CarreraID;
        byte _SemestreID;
        short _MateriaID;
        byte _TurnoID;
        string _SeccionID;
        /// <summary>
        /// Tabla is free text and CampoID a plain int, and nothing here ties the two together, so
        /// any pairing is accepted.
        /// </summary>
        string _Tabla;
        int _CampoID;
        string _TipoPersonaID;
        int _PersonaID;
        string _NombreArchivo;
        string _NombreArchivoOriginal;
        string _ExtensionArchivo;
        int _PesoArchivo;
        DateTime _FechaAlta;
        /// <summary>
        /// FechaBaja is not nullable: an instance without an end date still holds
        /// DateTime.MinValue, so any check for a missing end date must compare against that value.
        /// </summary>
        DateTime _FechaBaja;
        DateTime _FechaUltMod;
        int _UsuarioAltaID;
        /// <summary>
        /// The empty constructor lets an object initializer follow; for example, new
        /// uspGetRecursoXTabla { RecursoID = 5 } leaves the other eighteen fields at their
        /// defaults.
        /// </summary>
        public uspGetRecursoXTabla()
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
