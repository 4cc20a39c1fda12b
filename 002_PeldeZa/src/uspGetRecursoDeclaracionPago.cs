/*
 * Holds eighteen values as a plain mutable object, each read and written through a property over
 * its own private field without validation. It carries the same file and grouping columns as
 * uspGetRecurso plus a string EmpresaID, and it has no FechaUltMod or UsuarioAltaID. Code that
 * copies between the two types must handle those three members separately.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetRecursoDeclaracionPago
    {
        int _RecursoID;
        /// <summary>
        /// EmpresaID is text, unlike the numeric IDs around it, and it stays null until set.
        /// </summary>
        string _EmpresaID;
        short _PeriodoID;
        short _CarreraID;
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
        /// <summary>
        /// PesoArchivo is an int, so it holds at most 2,147,483,647, and nothing here rejects a
        /// negative value.
        /// </summary>
        int _PesoArchivo;
        DateTime _FechaAlta;
        DateTime _FechaBaja;
        /// <summary>
        /// Does no initialisation: a new instance holds zeros, nulls and DateTime.MinValue until
        /// each property is set.
        /// </summary>
        public uspGetRecursoDeclaracionPago()
        {

        }
        public int RecursoID { get { return _RecursoID; } set { _RecursoID = value; } }
        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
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
    }
}
