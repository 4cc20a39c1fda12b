/*
 * Gathers in one place the literal strings that the ABM tool strip compares with type names and
 * with control and resource names. Being const fields, their values are compiled into each place
 * that uses them.
 */
namespace AppBase
{
    /// <summary>
    /// Fixed texts of the ABM tool strip and its combo. Each value is what the end of its name
    /// says: type names compared with a value's type, blanks for empty combo rows, and the names
    /// and titles of the strip's buttons.
    /// </summary>
    internal static class SWA_SIMG_prmAdicional
    {
        /// <summary>
        /// These five are the full names that Type.FullName gives for int, short, string, DateTime
        /// and byte. Type.Name gives only Int32, Int16 and so on, which never equal these values.
        /// </summary>
        public const string SWA_SIMG_SWA_MGA_ITN_SystemInt32 = "System.Int32";
        public const string SWA_SIMG_SWA_MGA_RET_SystemInt16 = "System.Int16";
        public const string SWA_SIMG_SWA_MGA_YEW_SystemString = "System.String";
        public const string SWA_SIMG_SWA_MGA_WNI_SystemDateTime = "System.DateTime";
        public const string SWA_SIMG_SWA_MGA_RSF_SystemByte = "System.Byte";
        /// <summary>
        /// This is one space and the next constant is two spaces. They are different strings, so a
        /// comparison against one never matches the other.
        /// </summary>
        public const string SWA_SIMG_SWA_PHO_MCU_WhiteSpace = " ";
        public const string SWA_SIMG_SWA_VVL_TFL_XWhiteSpaceWhiteSpace = "  ";
        /// <summary>
        /// This and the next constant both hold ToolStripABM. So do the pairs for BtnNuevo,
        /// ToolStripBtnModificar, ToolStripBtnDeshacer, ToolStripBtnGrabar and Mensaje. Either name
        /// of a pair gives the same string, and editing one value without its twin makes them
        /// differ.
        /// </summary>
        public const string SWA_SIMG_SWA_LDM_CFO_ToolStripABM = "ToolStripABM";
        public const string SWA_SIMG_SWA_GQF_UPN_ToolStripABM = "ToolStripABM";
        public const string SWA_SIMG_SWA_WHT_FTZ_BtnNuevo = "BtnNuevo";
        public const string SWA_SIMG_SWA_WEH_AID_BtnNuevo = "BtnNuevo";
        public const string SWA_SIMG_SWA_XAL_ERD_ToolStripBtnModificar = "ToolStripBtnModificar";
        public const string SWA_SIMG_SWA_XAL_PWM_ToolStripBtnModificar = "ToolStripBtnModificar";
        public const string SWA_SIMG_SWA_VBU_IVR_ToolStripBtnDeshacer = "ToolStripBtnDeshacer";
        public const string SWA_SIMG_SWA_WWR_OBL_ToolStripBtnDeshacer = "ToolStripBtnDeshacer";
        /// <summary>
        /// ToolStripBtnBorrar has only this one constant, while the other buttons named here have
        /// two each.
        /// </summary>
        public const string SWA_SIMG_SWA_FYM_TSK_ToolStripBtnBorrar = "ToolStripBtnBorrar";
        public const string SWA_SIMG_SWA_PTD_LSA_ToolStripBtnGrabar = "ToolStripBtnGrabar";
        public const string SWA_SIMG_SWA_QNK_LNS_ToolStripBtnGrabar = "ToolStripBtnGrabar";
        public const string SWA_SIMG_SWA_PRI_DPP_MensajeError = "MensajeError";
        public const string SWA_SIMG_SWA_PRO_KRO_MensajeErrorUniqueKey = "MensajeErrorUniqueKey";
        public const string SWA_SIMG_SWA_PPJ_RRH_MensajeErrorFK = "MensajeErrorFK";
        public const string SWA_SIMG_SWA_PST_EIA_Mensaje = "Mensaje";
        public const string SWA_SIMG_SWA_FOR_KWI_Mensaje = "Mensaje";
        public const string SWA_SIMG_SWA_EUR_HUI_MensajeErrorComboVacio = "MensajeErrorComboVacio";
        public const string SWA_SIMG_SWA_PWL_XDN_MensajeErrorCampoNg = "MensajeErrorCampoNg";
    }
}
