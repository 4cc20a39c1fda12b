/*
 * Stores one record that links an AlumnoID to a PolizaID, with NroCertificado, optional dates,
 * Observaciones, EstadoID and audit fields, all as plain properties with private backing fields.
 * Nothing checks the values, so FechaInicio may fall after FechaFin and the keys may refer to no
 * existing row.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
namespace PeldeZa
{
    public class PolizaAlumno
    {
        private int polizaAlumnoID;
        public int PolizaAlumnoID
        {
            get { return polizaAlumnoID; }
            set { polizaAlumnoID = value; }
        }
        /// <summary>
        /// PolizaID is a short, the same type as PolizaSeguro.PolizaID, so these rows can sit in a
        /// PolizaSeguro's PolizaAlumno list with a matching key. The list and this key are not
        /// linked by any code.
        /// </summary>
        private short polizaID;
        public short PolizaID
        {
            get { return polizaID; }
            set { polizaID = value; }
        }
        private int alumnoID;
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        private string nroCertificado;
        public string NroCertificado
        {
            get { return nroCertificado; }
            set { nroCertificado = value; }
        }
        /// <summary>
        /// FechaInicio and FechaFin are nullable, so an unset date reads as null. FechaAlta and
        /// FechaUltMod are not nullable, so an unset one reads as DateTime.MinValue.
        /// </summary>
        private DateTime? fechaInicio;
        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        private DateTime? fechaFin;
        public DateTime? FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
        private string observaciones;
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }
        private string estadoID;
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        private string usuarioAltaID;
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        private string usuarioModID;
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// Alumno is null until assigned and is not kept in step with AlumnoID.
        /// </summary>
        private Alumno alumno;
        public Alumno Alumno
        {
            get { return alumno; }
            set { alumno = value; }
        }
    }
}
