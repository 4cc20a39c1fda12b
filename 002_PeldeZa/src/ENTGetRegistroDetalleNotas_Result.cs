/*
 * Carries one flat record of identifiers, thirteen NP/CP pairs, thirteen NC/CC pairs, several
 * further decimal and string values, and a student name, with no behaviour of its own. Every
 * property reads and writes its private backing field directly, with no validation, rounding or
 * conversion, so any consistency between values has to come from the code that fills the object.
 */
namespace PeldeZa
{
    public class ENTGetRegistroDetalleNotas_Result
    {
        /// <summary>
        /// Integer keys default to 0 on a new instance, so an unset key cannot be told apart from a
        /// real 0.
        /// </summary>
        private int _RegistroNotasDetalleID; public int RegistroNotasDetalleID { get => _RegistroNotasDetalleID; set => _RegistroNotasDetalleID = value; }
        private int _RegistroNotasID; public int RegistroNotasID { get => _RegistroNotasID; set => _RegistroNotasID = value; }
        /// <summary>
        /// Short fields hold -32768 to 32767; a wider int needs an explicit cast to be assigned
        /// here.
        /// </summary>
        private short _PeriodoID; public short PeriodoID { get => _PeriodoID; set => _PeriodoID = value; }
        /// <summary>
        /// Byte fields only hold 0 to 255, and a negative or larger value cannot be assigned
        /// without an explicit cast.
        /// </summary>
        private byte _SemestreID; public byte SemestreID { get => _SemestreID; set => _SemestreID = value; }
        private short _CarreraID; public short CarreraID { get => _CarreraID; set => _CarreraID = value; }
        private short _MateriaID; public short MateriaID { get => _MateriaID; set => _MateriaID = value; }
        private byte _TurnoID; public byte TurnoID { get => _TurnoID; set => _TurnoID = value; }
        /// <summary>
        /// Unlike the numeric keys around it, this key is a string, so it starts as null rather
        /// than 0.
        /// </summary>
        private string _SeccionID; public string SeccionID { get => _SeccionID; set => _SeccionID = value; }
        private byte _UnidadID; public byte UnidadID { get => _UnidadID; set => _UnidadID = value; }
        /// <summary>
        /// NP1 through NP13 are decimals, each followed by the string CP with the same number,
        /// giving thirteen alternating pairs; an unset decimal reads as 0, which looks the same as
        /// a stored 0.
        /// </summary>
        private decimal _NP1; public decimal NP1 { get => _NP1; set => _NP1 = value; }
        /// <summary>
        /// The string partners start as null, and nothing here ties a CP value to the matching NP
        /// value.
        /// </summary>
        private string _CP1; public string CP1 { get => _CP1; set => _CP1 = value; }
        private decimal _NP2; public decimal NP2 { get => _NP2; set => _NP2 = value; }
        private string _CP2; public string CP2 { get => _CP2; set => _CP2 = value; }
        private decimal _NP3; public decimal NP3 { get => _NP3; set => _NP3 = value; }
        private string _CP3; public string CP3 { get => _CP3; set => _CP3 = value; }
        private decimal _NP4; public decimal NP4 { get => _NP4; set => _NP4 = value; }
        private string _CP4; public string CP4 { get => _CP4; set => _CP4 = value; }
        private decimal _NP5; public decimal NP5 { get => _NP5; set => _NP5 = value; }
        private string _CP5; public string CP5 { get => _CP5; set => _CP5 = value; }
        private decimal _NP6; public decimal NP6 { get => _NP6; set => _NP6 = value; }
        private string _CP6; public string CP6 { get => _CP6; set => _CP6 = value; }
        private decimal _NP7; public decimal NP7 { get => _NP7; set => _NP7 = value; }
        private string _CP7; public string CP7 { get => _CP7; set => _CP7 = value; }
        private decimal _NP8; public decimal NP8 { get => _NP8; set => _NP8 = value; }
        private string _CP8; public string CP8 { get => _CP8; set => _CP8 = value; }
        private decimal _NP9; public decimal NP9 { get => _NP9; set => _NP9 = value; }
        private string _CP9; public string CP9 { get => _CP9; set => _CP9 = value; }
        private decimal _NP10; public decimal NP10 { get => _NP10; set => _NP10 = value; }
        private string _CP10; public string CP10 { get => _CP10; set => _CP10 = value; }
        private decimal _NP11; public decimal NP11 { get => _NP11; set => _NP11 = value; }
        private string _CP11; public string CP11 { get => _CP11; set => _CP11 = value; }
        private decimal _NP12; public decimal NP12 { get => _NP12; set => _NP12 = value; }
        private string _CP12; public string CP12 { get => _CP12; set => _CP12 = value; }
        private decimal _NP13; public decimal NP13 { get => _NP13; set => _NP13 = value; }
        private string _CP13; public string CP13 { get => _CP13; set => _CP13 = value; }
        /// <summary>
        /// NPP is a lone decimal with no string partner, placed after the thirteenth pair.
        /// </summary>
        private decimal _NPP; public decimal NPP { get => _NPP; set => _NPP = value; }
        /// <summary>
        /// NC1 through NC13 repeat the same pattern as the NP/CP block, each decimal followed by
        /// the string CC with the same number.
        /// </summary>
        private decimal _NC1; public decimal NC1 { get => _NC1; set => _NC1 = value; }
        private string _CC1; public string CC1 { get => _CC1; set => _CC1 = value; }
        private decimal _NC2; public decimal NC2 { get => _NC2; set => _NC2 = value; }
        private string _CC2; public string CC2 { get => _CC2; set => _CC2 = value; }
        private decimal _NC3; public decimal NC3 { get => _NC3; set => _NC3 = value; }
        private string _CC3; public string CC3 { get => _CC3; set => _CC3 = value; }
        private decimal _NC4; public decimal NC4 { get => _NC4; set => _NC4 = value; }
        private string _CC4; public string CC4 { get => _CC4; set => _CC4 = value; }
        private decimal _NC5; public decimal NC5 { get => _NC5; set => _NC5 = value; }
        private string _CC5; public string CC5 { get => _CC5; set => _CC5 = value; }
        private decimal _NC6; public decimal NC6 { get => _NC6; set => _NC6 = value; }
        private string _CC6; public string CC6 { get => _CC6; set => _CC6 = value; }
        private decimal _NC7; public decimal NC7 { get => _NC7; set => _NC7 = value; }
        private string _CC7; public string CC7 { get => _CC7; set => _CC7 = value; }
        private decimal _NC8; public decimal NC8 { get => _NC8; set => _NC8 = value; }
        private string _CC8; public string CC8 { get => _CC8; set => _CC8 = value; }
        private decimal _NC9; public decimal NC9 { get => _NC9; set => _NC9 = value; }
        private string _CC9; public string CC9 { get => _CC9; set => _CC9 = value; }
        private decimal _NC10; public decimal NC10 { get => _NC10; set => _NC10 = value; }
        private string _CC10; public string CC10 { get => _CC10; set => _CC10 = value; }
        private decimal _NC11; public decimal NC11 { get => _NC11; set => _NC11 = value; }
        private string _CC11; public string CC11 { get => _CC11; set => _CC11 = value; }
        private decimal _NC12; public decimal NC12 { get => _NC12; set => _NC12 = value; }
        private string _CC12; public string CC12 { get => _CC12; set => _CC12 = value; }
        private decimal _NC13; public decimal NC13 { get => _NC13; set => _NC13 = value; }
        private string _CC13; public string CC13 { get => _CC13; set => _CC13 = value; }
        /// <summary>
        /// NPC closes the NC block as a lone decimal, the same way NPP closes the NP block.
        /// </summary>
        private decimal _NPC; public decimal NPC { get => _NPC; set => _NPC = value; }
        /// <summary>
        /// NPA is paired with CAA, whose name does not follow the shared suffix of the other pairs.
        /// </summary>
        private decimal _NPA; public decimal NPA { get => _NPA; set => _NPA = value; }
        private string _CAA; public string CAA { get => _CAA; set => _CAA = value; }
        /// <summary>
        /// NTE/CTE and NPR/CPR keep the decimal-then-string pairing.
        /// </summary>
        private decimal _NTE; public decimal NTE { get => _NTE; set => _NTE = value; }
        private string _CTE; public string CTE { get => _CTE; set => _CTE = value; }
        private decimal _NPR; public decimal NPR { get => _NPR; set => _NPR = value; }
        private string _CPR; public string CPR { get => _CPR; set => _CPR = value; }
        /// <summary>
        /// EXU and NPU are decimals with no string partner.
        /// </summary>
        private decimal _EXU; public decimal EXU { get => _EXU; set => _EXU = value; }
        private decimal _NPU; public decimal NPU { get => _NPU; set => _NPU = value; }
        /// <summary>
        /// The last two keys are ints, unlike the short and byte keys near the top of the class.
        /// </summary>
        private int _DocenteID; public int DocenteID { get => _DocenteID; set => _DocenteID = value; }
        private int _AlumnoID; public int AlumnoID { get => _AlumnoID; set => _AlumnoID = value; }
        /// <summary>
        /// Free-text name string, null until assigned.
        /// </summary>
        private string _NombresAlumno; public string NombresAlumno { get => _NombresAlumno; set => _NombresAlumno = value; }
    }
}
