/*
 * Carries one Postulante record with every value held as a string, each in a property backed by a
 * private field of the same name prefixed with s. No member parses, validates or converts, so
 * numeric codes and dates stay as the raw text they were given, and unset members are null. The
 * class has no link in its own code to ENTPostulante, so any copying between the two must convert
 * types elsewhere, for example turning a code string into the Int16 or byte fields there.
 */
namespace PeldeZa
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so instances are filled through setters
    /// or an object initializer.
    /// </summary>
    public class ENTPostulanteApi
    {
        /// <summary>
        /// A string here even though the related ID properties on ENTPostulante are numeric, so an
        /// empty or non-numeric value is accepted as is.
        /// </summary>
        private string sID;
        public string ID
        {
            get { return sID; }
            set { sID = value; }
        }
        private string sCNRODOC;
        public string CNRODOC
        {
            get { return sCNRODOC; }
            set { sCNRODOC = value; }
        }
        private string sCTIPDOC;
        public string CTIPDOC
        {
            get { return sCTIPDOC; }
            set { sCTIPDOC = value; }
        }

        private string sCNOMBRE;
        public string CNOMBRE
        {
            get { return sCNOMBRE; }
            set { sCNOMBRE = value; }
        }
        private string sCEMAIL;
        public string CEMAIL
        {
            get { return sCEMAIL; }
            set { sCEMAIL = value; }
        }
        /// <summary>
        /// Held as text, not DateTime, so its format is not checked, and an invalid or empty value
        /// stays in place until some caller tries to parse it.
        /// </summary>
        private string sDNACIMI;
        public string DNACIMI
        {
            get { return sDNACIMI; }
            set { sDNACIMI = value; }
        }
        /// <summary>
        /// Phone values are plain strings, so leading zeros and symbols are kept exactly as given.
        /// </summary>
        private string sCNROCEL;
        public string CNROCEL
        {
            get { return sCNROCEL; }
            set { sCNROCEL = value; }
        }
        private string sCSEXO;
        public string CSEXO
        {
            get { return sCSEXO; }
            set { sCSEXO = value; }
        }
        private string sCESPECI;
        public string CESPECI
        {
            get { return sCESPECI; }
            set { sCESPECI = value; }
        }
        private string sCESTCIV;
        public string CESTCIV
        {
            get { return sCESTCIV; }
            set { sCESTCIV = value; }
        }
        private string sCPAIS;
        public string CPAIS
        {
            get { return sCPAIS; }
            set { sCPAIS = value; }
        }
        private string sCLUGNAC;
        public string CLUGNAC
        {
            get { return sCLUGNAC; }
            set { sCLUGNAC = value; }
        }
        private string sCTELALT;
        public string CTELALT
        {
            get { return sCTELALT; }
            set { sCTELALT = value; }
        }
        private string sCDOMICI;
        public string CDOMICI
        {
            get { return sCDOMICI; }
            set { sCDOMICI = value; }
        }
        private string sCUBIGEO;
        public string CUBIGEO
        {
            get { return sCUBIGEO; }
            set { sCUBIGEO = value; }
        }
        private string sCIDIOMA;
        public string CIDIOMA
        {
            get { return sCIDIOMA; }
            set { sCIDIOMA = value; }
        }
        private string sCMEDIO;
        public string CMEDIO
        {
            get { return sCMEDIO; }
            set { sCMEDIO = value; }
        }
        private string sCHOBBIE;
        public string CHOBBIE
        {
            get { return sCHOBBIE; }
            set { sCHOBBIE = value; }
        }
        private string sCINSPRE;
        public string CINSPRE
        {
            get { return sCINSPRE; }
            set { sCINSPRE = value; }
        }
        private string sCTIPCOL;
        public string CTIPCOL
        {
            get { return sCTIPCOL; }
            set { sCTIPCOL = value; }
        }
        private string sCCOLPRO;
        public string CCOLPRO
        {
            get { return sCCOLPRO; }
            set { sCCOLPRO = value; }
        }
        private string sCMODALI;
        public string CMODALI
        {
            get { return sCMODALI; }
            set { sCMODALI = value; }
        }
        private string sCMODEXO;
        public string CMODEXO
        {
            get { return sCMODEXO; }
            set { sCMODEXO = value; }
        }
        /// <summary>
        /// The members starting with A form a second group parallel to the C-prefixed ones, and
        /// like them each is an unchecked string.
        /// </summary>
        private string sATIPDOC;
        public string ATIPDOC
        {
            get { return sATIPDOC; }
            set { sATIPDOC = value; }
        }
        private string sANRODOC;
        public string ANRODOC
        {
            get { return sANRODOC; }
            set { sANRODOC = value; }
        }
        private string sANOMBRE;
        public string ANOMBRE
        {
            get { return sANOMBRE; }
            set { sANOMBRE = value; }
        }
        private string sANROCEL;
        public string ANROCEL
        {
            get { return sANROCEL; }
            set { sANROCEL = value; }
        }
        private string sATIPPER;
        public string ATIPPER
        {
            get { return sATIPPER; }
            set { sATIPPER = value; }
        }
        /// <summary>
        /// The last member, and like the others it starts as null, so callers reading it must allow
        /// for null.
        /// </summary>
        private string sADESTIP;
        public string ADESTIP
        {
            get { return sADESTIP; }
            set { sADESTIP = value; }
        }
    }
}
