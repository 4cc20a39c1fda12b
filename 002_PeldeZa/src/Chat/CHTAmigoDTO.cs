/*
 * Carries one contact's document number, AlumnoID and PersonalID, name parts, a type string and
 * photo fields. It derives a display name from the three name parts on each read.
 */
namespace PeldeZa.Chat
{
    using System;

    public class CHTAmigoDTO 
	{
        /// <summary>
        /// AlumnoID and PersonalID are plain ints that default to zero. The class does not require
        /// that only one of them be set.
        /// </summary>
        private string strNroDocumento  ;
        private int intAlumnoID  ;
        private int intPersonalID  ;
        private string strApellidoPaterno;
        private string strApellidoMaterno;
        private string strNombres;
        private string strTipo;
        private bool blnFotoSN;
        private string strFotoUrl;
        public CHTAmigoDTO()
        {
        }
        public string NroDocumento
        {
            get { return this.strNroDocumento ; }
            set { this.strNroDocumento  = value; }
        }
        public int AlumnoID
        {
            get { return this.intAlumnoID ; }
            set { this.intAlumnoID  = value; }
        }
        public int PersonalID
        {
            get { return this.intPersonalID ; }
            set { this.intPersonalID  = value; }
        }
        public string ApellidoPaterno
        {
            get { return this.strApellidoPaterno ; }
            set { this.strApellidoPaterno  = value; }
        }
        public string ApellidoMaterno
        {
            get { return this.strApellidoMaterno ; }
            set { this.strApellidoMaterno  = value; }
        }
        public string Nombres
        {
            get { return this.strNombres ; }
            set { this.strNombres  = value; }
        }
        public string Tipo
        {
            get { return this.strTipo ; }
            set { this.strTipo  = value; }
        }
        /// <summary>
        /// FotoSN and FotoUrl are independent, so FotoSN can be true while FotoUrl is null, or the
        /// reverse. Readers should check both.
        /// </summary>
        public bool FotoSN
        {
            get { return this.blnFotoSN ; }
            set { this.blnFotoSN  = value; }
        }
        public string FotoUrl
        {
            get { return this.strFotoUrl ; }
            set { this.strFotoUrl  = value; }
        }
        /// <summary>
        /// Computed on every read rather than stored. It joins ApellidoPaterno, ApellidoMaterno and
        /// Nombres with single spaces, treats null parts as empty, then trims only the ends. For
        /// example, "X", "Y", "Z" gives "X Y Z"; "X", null, "Z" gives "X  Z" with a double inner
        /// space; all null gives an empty string.
        /// </summary>
        public string NombresCompletos
        {
            get { return (ApellidoPaterno + " " + ApellidoMaterno + " " + Nombres).Trim(); }
        }
    }
}
