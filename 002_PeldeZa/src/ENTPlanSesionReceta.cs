/*
 * Holds one planned session for a subject within a career and semester, plus its session type,
 * description, linked id, audit stamps, branch and company. Every member is a private field behind
 * a get/set property, with no checks or derived values.
 */
using System;

namespace PeldeZa
{
    public class ENTPlanSesionReceta
    {
        /// <summary>
        /// The key is a short, unlike the int keys of the other plan classes, so it cannot go above
        /// 32767.
        /// </summary>
        private short iPlanSesionRecetaID;
        private short iCarreraID;
        /// <summary>
        /// Semester and session number are bytes, so each must be 0–255. An int assigned through an
        /// unchecked cast wraps around instead of failing.
        /// </summary>
        private byte iSemestreID;
        private short iMateriaID;
        private byte iNroSesion;
        /// <summary>
        /// The session type and description are free strings. Nothing checks a type code against a
        /// list.
        /// </summary>
        private string sTipoSesionID;
        private string sDescriSesion;
        /// <summary>
        /// The linked id is an int and defaults to 0 when unset, so 0 is the only way to show no
        /// link.
        /// </summary>
        private int iRecetaID;
        private DateTime iFechaAlta;
        private DateTime iFechaUltMod;
        /// <summary>
        /// The user ids here are ints, as in the payment classes, while the study-plan classes
        /// store them as strings.
        /// </summary>
        private int iUsuarioAltaID;
        private int iUsuarioModID;
        private short iSucursalID;
        private string sEmpresaID;

        public short PlanSesionRecetaID
        {
            get { return iPlanSesionRecetaID; }
            set { iPlanSesionRecetaID = value; }
        }
        public short CarreraID
        {
            get { return iCarreraID; }
            set { iCarreraID = value; }
        }
        public byte SemestreID
        {
            get { return iSemestreID; }
            set { iSemestreID = value; }
        }
        public short MateriaID
        {
            get { return iMateriaID; }
            set { iMateriaID = value; }
        }
        public byte NroSesion
        {
            get { return iNroSesion; }
            set { iNroSesion = value; }
        }
        public string TipoSesionID
        {
            get { return sTipoSesionID; }
            set { sTipoSesionID = value; }
        }
        public string DescriSesion
        {
            get { return sDescriSesion; }
            set { sDescriSesion = value; }
        }
        public int RecetaID
        {
            get { return iRecetaID; }
            set { iRecetaID = value; }
        }
        public DateTime FechaAlta
        {
            get { return iFechaAlta; }
            set { iFechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return iFechaUltMod; }
            set { iFechaUltMod = value; }
        }
        public int UsuarioAltaID
        {
            get { return iUsuarioAltaID; }
            set { iUsuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return iUsuarioModID; }
            set { iUsuarioModID = value; }
        }
        public short SucursalID
        {
            get { return iSucursalID; }
            set { iSucursalID = value; }
        }
        public string EmpresaID
        {
            get { return sEmpresaID; }
            set { sEmpresaID = value; }
        }
    }
}
