/*
 * Carries one tramite record for a student as a flat set of fields with plain get/set properties
 * and no behaviour. Beside the tramite data it holds audit values (FechaAlta, FechaUltMod,
 * UsuarioAltaID, UsuarioModID) plus SucursalID and EmpresaID. The object never fills any of these
 * itself; whoever builds the record must assign them.
 */
using System;

namespace PeldeZa
{
    public class ENTAlumnoTramite
    {
        private System.Int32 vAlumnoTramiteID;
        private System.Int32 vAlumnoID;
        /// <summary>
        /// NroUnico is a string, so leading zeros and non-digit characters are kept exactly as
        /// given. It is not checked for format or uniqueness here.
        /// </summary>
        private string vNroUnico;
        private DateTime vFechaTramite;
        /// <summary>
        /// MotivoID is a string key, unlike the numeric AlumnoID. Callers must compare it as text,
        /// and its default is null rather than 0.
        /// </summary>
        private System.String vMotivoID;
        private System.String vObservaciones;
        /// <summary>
        /// FechaAlta and FechaUltMod default to DateTime.MinValue rather than null. Nothing here
        /// keeps FechaUltMod on or after FechaAlta.
        /// </summary>
        private DateTime vFechaAlta;
        private DateTime vFechaUltMod;
        private System.String vUsuarioAltaID;
        private System.String vUsuarioModID;
        private Int16 vSucursalID;
        private System.String vEmpresaID;

        public ENTAlumnoTramite()
        {
        }

        public System.Int32 AlumnoTramiteID
        {
            get { return this.vAlumnoTramiteID; }
            set { this.vAlumnoTramiteID = value; }
        }

        public System.Int32 AlumnoID
        {
            get { return this.vAlumnoID; }
            set { this.vAlumnoID = value; }
        }

        public string NroUnico
        {
            get { return this.vNroUnico; }
            set { this.vNroUnico = value; }
        }

        public DateTime FechaTramite
        {
            get { return this.vFechaTramite; }
            set { this.vFechaTramite = value; }
        }

        public System.String MotivoID
        {
            get { return this.vMotivoID; }
            set { this.vMotivoID = value; }
        }

        public System.String Observaciones
        {
            get { return this.vObservaciones; }
            set { this.vObservaciones = value; }
        }

        public DateTime FechaAlta
        {
            get { return this.vFechaAlta; }
            set { this.vFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return this.vFechaUltMod; }
            set { this.vFechaUltMod = value; }
        }

        public System.String UsuarioAltaID
        {
            get { return this.vUsuarioAltaID; }
            set { this.vUsuarioAltaID = value; }
        }

        public System.String UsuarioModID
        {
            get { return this.vUsuarioModID; }
            set { this.vUsuarioModID = value; }
        }

        public Int16 SucursalID
        {
            get { return this.vSucursalID; }
            set { this.vSucursalID = value; }
        }

        public System.String EmpresaID
        {
            get { return this.vEmpresaID; }
            set { this.vEmpresaID = value; }
        }
    }
}
