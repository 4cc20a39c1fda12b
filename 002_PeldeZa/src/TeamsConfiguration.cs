/*
 * Holds three string settings as plain get/set properties with no checks; each stays null until a
 * caller assigns it, since the constructor sets nothing.
 */
namespace PeldeZa
{
    public class TeamsConfiguration
    {
        private string _AppId;
        private string _AppSecret;
        private string _TenantId;

        public TeamsConfiguration()
        {
        }

        public string AppId { get => _AppId; set => _AppId = value; }
        public string AppSecret { get => _AppSecret; set => _AppSecret = value; }
        public string TenantId { get => _TenantId; set => _TenantId = value; }
    }
}
