/*
 * Carries one reservation record: the student, the material, the quantity, the date to reserve,
 * the state, audit stamps and branch/company scope. Every member is a pass-through property over a
 * private field with no checks, so any value is stored as given, including a zero or negative
 * CantidadAReservar.
 */
using System;

namespace PeldeZa
{
    public class ENTMaterialReserva
    {
        private Int32 intReservaID;
        private Int32 intAlumnoID;
        /// <summary>
        /// This date is nullable, so a reservation can exist without a chosen date. FechaAlta and
        /// FechaUltMod are plain DateTime and read DateTime.MinValue until they are set.
        /// </summary>
        private DateTime? datFechaAReservar;
        private Int32 intMaterialID;
        /// <summary>
        /// This is a plain Int32 with no range check, so callers must reject zero or negative
        /// quantities themselves.
        /// </summary>
        private Int32 intCantidadAReservar;
        private String strEstadoID;
        private DateTime datFechaAlta;
        private DateTime datFechaUltMod;
        /// <summary>
        /// The audit user IDs are numeric here, and an unset record reports 0 for both.
        /// </summary>
        private Int32 intUsuarioAltaID;
        private Int32 intUsuarioModID;
        private Int16 intSucursalID;
        private String strEmpresaID;

        
        public ENTMaterialReserva()
        {
        }

        public Int32 ReservaID
        {
            get { return intReservaID; }
            set { intReservaID = value; }
        }

        public Int32 AlumnoID
        {
            get { return intAlumnoID; }
            set { intAlumnoID = value; }
        }

        public DateTime? FechaAReservar
        {
            get { return datFechaAReservar; }
            set { datFechaAReservar = value; }
        }

        public Int32 MaterialID
        {
            get { return intMaterialID; }
            set { intMaterialID = value; }
        }

        public Int32 CantidadAReservar
        {
            get { return intCantidadAReservar; }
            set { intCantidadAReservar = value; }
        }

        public String EstadoID
        {
            get { return strEstadoID; }
            set { strEstadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return datFechaAlta; }
            set { datFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return datFechaUltMod; }
            set { datFechaUltMod = value; }
        }

        public Int32 UsuarioAltaID
        {
            get { return intUsuarioAltaID; }
            set { intUsuarioAltaID = value; }
        }

        public Int32 UsuarioModID
        {
            get { return intUsuarioModID; }
            set { intUsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return intSucursalID; }
            set { intSucursalID = value; }
        }

        public String EmpresaID
        {
            get { return strEmpresaID; }
            set { strEmpresaID = value; }
        }
    }
}
