/*
 * Holds one record's values in private fields exposed by get/set properties without validation.
 * The empty constructor leaves numbers at zero, dates at DateTime.MinValue and strings null until
 * a caller assigns them.
 */
using System;

namespace PeldeZa
{
    public class ENTAdmisionPostulante
    {

        private int _AdmisionPostulanteID;
        private short _AdmisionID;
        private short _CarreraID;
        private int _PostulanteID;
        /// <summary>
        /// Nota is a byte, so only 0 to 255 fit and a negative score cannot be represented.
        /// Converting an int of 256 to byte in an unchecked context gives 0.
        /// </summary>
        private Byte _Nota;
        private int _MatriculaID;
        private string _EstadoID;
        /// <summary>
        /// Also a byte, and zero is both the default and a value that can be stored, so an unset
        /// MotivoRetiroID cannot be told apart from an explicit 0.
        /// </summary>
        private Byte _MotivoRetiroID;
        private string _Observaciones;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;


        public ENTAdmisionPostulante()
        {

        }
        public int AdmisionPostulanteID {get => _AdmisionPostulanteID; set => _AdmisionPostulanteID = value; }
        public short AdmisionID {get => _AdmisionID; set => _AdmisionID = value; }
        public short CarreraID {get => _CarreraID; set => _CarreraID = value; }
        public int PostulanteID {get => _PostulanteID; set => _PostulanteID = value; }
        public byte Nota {get => _Nota; set => _Nota = value; }
        public int MatriculaID {get => _MatriculaID; set => _MatriculaID = value; }
        public string EstadoID {get => _EstadoID; set => _EstadoID = value; }
        public byte MotivoRetiroID {get => _MotivoRetiroID; set => _MotivoRetiroID = value; }
        public string Observaciones {get => _Observaciones; set => _Observaciones = value; }
        public DateTime FechaAlta {get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod {get => _FechaUltMod; set => _FechaUltMod = value; }
        public int UsuarioAltaID {get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public int UsuarioModID {get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID {get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID {get => _EmpresaID; set => _EmpresaID = value; }
    }
}
