/*
 * Pairs a section's string identifier with an alias through two unchecked string properties.
 */
namespace PeldeZa
{
	public class ENTSeccion
	{
		private string _SeccionID;
		private string _AliasSeccion;
		public ENTSeccion() { }
		public string SeccionID {
			get { return _SeccionID; }
			set { _SeccionID = value;}
		}
		public string AliasSeccion {
			get { return _AliasSeccion; }
			set { _AliasSeccion = value;}
		}
	}
}
