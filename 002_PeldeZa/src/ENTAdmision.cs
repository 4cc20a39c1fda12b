/*
 * Plain data holder for one record: private fields behind get/set properties with no checks,
 * created through an empty constructor and then filled by assignment.
 */
using System;

namespace PeldeZa
{
    public class ENTAdmision
    {
        private short _AdmisionID;
        private short _PeriodoID;
        private string _Descripcion;
        /// <summary>
        /// The start and end dates are nullable, so an unset date reads as null rather than
        /// DateTime.MinValue. Nothing requires FechaFin to fall on or after FechaInicio.
        /// </summary>
        private Nullable< DateTime> _FechaInicio;
        private Nullable<DateTime> _FechaFin;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// The user fields are int in this class while DocumentoMaterial holds them as strings, so
        /// values moved between these types need conversion.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTAdmision()
        {
        }

        public short AdmisionID { get => _AdmisionID; set => _AdmisionID = value; }
                public short PeriodoID { get => _PeriodoID; set => _PeriodoID = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        public Nullable<DateTime> FechaInicio { get => _FechaInicio; set => _FechaInicio = value; }
        public Nullable<DateTime> FechaFin { get => _FechaFin; set => _FechaFin = value; }
        public string EstadoID { get => _EstadoID; set => _EstadoID = value; }
        public DateTime FechaAlta { get => _FechaAlta; set => _FechaAlta = value; }
        public DateTime FechaUltMod { get => _FechaUltMod; set => _FechaUltMod = value; }
        public int UsuarioAltaID { get => _UsuarioAltaID; set => _UsuarioAltaID = value; }
        public int UsuarioModID { get => _UsuarioModID; set => _UsuarioModID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID= value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID= value; }
    }
}
