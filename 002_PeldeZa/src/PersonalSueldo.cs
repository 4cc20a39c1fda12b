/*
 * Records a decimal pay amount for one Personal by role, pay type and condition. RolID here is a
 * byte, narrower than the short in PersonalRol, so only roles 0 to 255 fit.
 */
#region


#endregion

namespace PeldeZa
{
    public class PersonalSueldo
    {
        public PersonalSueldo()
        {
        }

        public int PersonalSueldoID { get; set; }
        public int PersonalID { get; set; }
        public byte RolID { get; set; }
        public string TipoSueldoID { get; set; }
        public string TipoCondicionID { get; set; }
        public decimal MontoSueldo { get; set; }
        public string EstadoID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Personal Personal { get; set; }
    }
}
