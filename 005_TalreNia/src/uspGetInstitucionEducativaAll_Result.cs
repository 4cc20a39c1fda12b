/*
 * Holds eight values as public read-write properties backed by private fields, with no validation
 * and no derived values. A getter returns exactly what its setter stored.
 */
namespace TalreNia
{
	public class uspGetInstitucionEducativaAll_Result
	{
		public uspGetInstitucionEducativaAll_Result()
		{
		}
		/// <summary>
		/// InstitucionID is the only non-nullable value and defaults to 0, while the seven string
		/// properties default to null.
		/// </summary>
		public int InstitucionID
		{
			get => institucionID;
			set => institucionID = value;
		}
		public string TipoInstitucionID
		{
			get => tipoInstitucionID;
			set => tipoInstitucionID = value;
		}
		public string DescriTipoInstitucion
		{
			get => descriTipoInstitucion;
			set => descriTipoInstitucion = value;
		}
		public string TipoGestionID
		{
			get => tipoGestionID;
			set => tipoGestionID = value;
		}
		public string DescriTipoGestion
		{
			get => descriTipoGestion;
			set => descriTipoGestion = value;
		}
		public string NombreInstitucion
		{
			get => nombreInstitucion;
			set => nombreInstitucion = value;
		}
		public string UbigeoID
		{
			get => ubigeoID;
			set => ubigeoID = value;
		}
		public string CodigoModular
		{
			get => codigoModular;
			set => codigoModular = value;
		}
        /// <summary>
        /// Backing fields, one per property and in the same order, each read and written only by
        /// its matching property.
        /// </summary>
        private int institucionID;
        private string tipoInstitucionID;
        private string descriTipoInstitucion;
        private string tipoGestionID;
        private string descriTipoGestion;
        private string nombreInstitucion;
        private string ubigeoID;
        private string codigoModular;
	}
}
