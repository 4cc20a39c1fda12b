/*
 * Links one MaterialID to one AutorID under its own MaterialAutorID. It also carries an optional
 * Material reference that is never kept in step with MaterialID, and no value is checked.
 */
namespace PeldeZa
{
    public class MaterialAutor
    {
        private int materialAutorID;
        private int materialID;
        private int autorID;
        private short sucursalID;
        private string empresaID;
        private Material material;
        public int MaterialAutorID { get => materialAutorID; set => materialAutorID = value; }
        public int MaterialID { get => materialID; set => materialID = value; }
        public int AutorID { get => autorID; set => autorID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
        public Material Material { get => material; set => material = value; }
    }

}
