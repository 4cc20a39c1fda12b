using System.Configuration;

namespace AppNeg
{
    /// <summary>
    /// Account and address of the bulk SMS service, read from the appSettings keys of the same
    /// names; empty when a key is missing.
    /// </summary>
    public static class ENV
    {
        public static string UserNameSMSMasivo { get { return ConfigurationManager.AppSettings["UserNameSMSMasivo"] ?? string.Empty; } }
        public static string PasswordSMSMasivo { get { return ConfigurationManager.AppSettings["PasswordSMSMasivo"] ?? string.Empty; } }
        public static string URIEnvioSMS { get { return ConfigurationManager.AppSettings["URIEnvioSMS"] ?? string.Empty; } }
    }
}
