/*
 * Groups identifiers, codes and descriptive text for one record in a mutable object. Each property
 * simply reads or writes its private field, so the object enforces no rule between values. Keys of
 * different widths sit side by side: the main key is an int, while the parent and branch keys are
 * short.
 */
namespace PeldeZa
{
    public class ENTTipoDatos
    {
        private int tipoDatosID;
        /// <summary>
        /// Code, type, description and group values are free strings, null until set and not
        /// checked against any list.
        /// </summary>
        private string codigo;
        /// <summary>
        /// Holds -32768 to 32767, a narrower range than the int TipoDatosID; an int above 32767
        /// needs an explicit cast, which wraps in unchecked context, for example 40000 becomes
        /// -25536. Nothing here checks that it matches another instance's key.
        /// </summary>
        private short padreID;
        private string tipoID;
        private string descripcion;
        private string tipoGrupoID;
        /// <summary>
        /// The scope keys default to 0 and null and are stored without checks.
        /// </summary>
        private short sucursalID;
        private string empresaID;

        /// <summary>
        /// Leaves all keys at 0 or null.
        /// </summary>
        public ENTTipoDatos()
        {
        }
        public int TipoDatosID
        {
            get
            {
                return this.tipoDatosID;
            }
            set
            {
                this.tipoDatosID = value;
            }
        }
        public string Codigo
        {
            get
            {
                return this.codigo;
            }
            set
            {
                this.codigo = value;
            }
        }
        public short PadreID
        {
            get
            {
                return this.padreID;
            }
            set
            {
                this.padreID = value;
            }
        }
        public string TipoID
        {
            get
            {
                return this.tipoID;
            }
            set
            {
                this.tipoID = value;
            }
        }
        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }
            set
            {
                this.descripcion = value;
            }
        }
        public string TipoGrupoID
        {
            get
            {
                return this.tipoGrupoID;
            }
            set
            {
                this.tipoGrupoID = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }
    }
}
