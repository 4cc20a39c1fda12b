/*
 * Holds one AlumnoID's Nota for a single CriterioID under a RegistroNotasID, with audit, branch
 * and company fields. NombresCompletosAlumno and FotoPersonaUrl are two extra strings carried
 * alongside. All accessors are plain get/set with no checks.
 */
using System;

namespace PeldeZa
{
    public class ENTRegistroNotaDetalleGen
    {
        /// <summary>
        /// Here the backing fields already use the plural names, so field and property spellings
        /// match, unlike in ENTRegistroNota and ENTRegistroNotaDetalle.
        /// </summary>
        int _RegistroNotasDetalleID;
        int _RegistroNotasID;
        int _CriterioID;
        int _AlumnoID;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        string _UsuarioAltaID;
        string _UsuarioModID;
        short _SucursalID;
        string _EmpresaID;
        /// <summary>
        /// Nota is a nullable decimal, so a student without a mark holds null rather than 0.
        /// ENTRegistroNotaDetalle uses plain decimals for its marks, while this type can tell a
        /// missing mark from a zero.
        /// </summary>
        decimal? _Nota;
        string _NombresCompletosAlumno;
        string _FotoPersonaUrl;
        public int RegistroNotasDetalleID
        {
            get { return _RegistroNotasDetalleID; }
            set { _RegistroNotasDetalleID = value; }
        }

        public int RegistroNotasID
        {
            get { return _RegistroNotasID; }
            set { _RegistroNotasID = value; }
        }

        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        public decimal? Nota
        {
            get { return _Nota; }
            set { _Nota = value; }
        }

        public string NombresCompletosAlumno
        {
            get { return _NombresCompletosAlumno; }
            set { _NombresCompletosAlumno = value; }
        }

        public string FotoPersonaUrl
        {
            get { return _FotoPersonaUrl; }
            set { _FotoPersonaUrl = value; }
        }
    }
}
