/*
 * Holds one record of values, including raw image bytes, behind properties that store and return
 * their private fields with no checks or conversions.
 */
namespace PeldeZa
{
    public class ENTGenImagen
    {   
        private int imagenID;
		private string nroDoc;
		private int personaID;
		private string tipoID;
		/// <summary>
		/// The setter keeps the array reference it is given and the getter returns that same
		/// reference. Changing the array's contents afterwards through any holder therefore changes
		/// what this object returns. The field starts as null.
		/// </summary>
		private byte[] imagenFoto;
		private short sucursalID;
		private string empresaID;
		
        public ENTGenImagen()
		{
		}
		public int ImagenID
		{
			get
			{
				return this.imagenID;
			}

			set
			{
				this.imagenID = value;
            }
		}

		public string NroDoc
		{
			get
			{
				return this.nroDoc;
			}

			set
			{
				this.nroDoc = value;
            }
		}

		public int PersonaID
		{
			get
			{
				return this.personaID;
			}

			set
			{
				this.personaID = value;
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

		public byte[] ImagenFoto
		{
			get
			{
				return this.imagenFoto;
			}

			set
			{
				this.imagenFoto = value;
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
