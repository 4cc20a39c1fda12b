/*
 * Holds one record with a numeric id, type and management codes with their descriptions, a name
 * and two code strings, all as plain read-write properties over private fields. InstitucionID is
 * the only numeric field. The others are strings that default to null and are stored without
 * checks, so a code and its Descri companion can disagree if they are set inconsistently.
 */
using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;

namespace PeldeZa
{
	public class uspGetInstitucionEducativaAll 
	{
		#region Properties
		 private System.Int32 _InstitucionID;
		public System.Int32 InstitucionID
		{ 
			  get { return _InstitucionID; }
			  set { _InstitucionID = value; } 
		}
		 private System.String _TipoInstitucionID;
		public System.String TipoInstitucionID
		{ 
			  get { return _TipoInstitucionID; }
			  set { _TipoInstitucionID = value; } 
		}
		 private System.String _DescriTipoInstitucion;
		public System.String DescriTipoInstitucion
		{ 
			  get { return _DescriTipoInstitucion; }
			  set { _DescriTipoInstitucion = value; } 
		}
		 private System.String _TipoGestionID;
		public System.String TipoGestionID
		{ 
			  get { return _TipoGestionID; }
			  set { _TipoGestionID = value; } 
		}
		 private System.String _DescriTipoGestion;
		public System.String DescriTipoGestion
		{ 
			  get { return _DescriTipoGestion; }
			  set { _DescriTipoGestion = value; } 
		}
		 private System.String _NombreInstitucion;
		public System.String NombreInstitucion
		{ 
			  get { return _NombreInstitucion; }
			  set { _NombreInstitucion = value; } 
		}
		 /// <summary>
		 /// UbigeoID and CodigoModular are strings, so leading zeros in these codes are kept,
		 /// whereas an integer type would drop them.
		 /// </summary>
		 private System.String _UbigeoID;
		public System.String UbigeoID
		{ 
			  get { return _UbigeoID; }
			  set { _UbigeoID = value; } 
		}
		 private System.String _CodigoModular;
		public System.String CodigoModular
		{ 
			  get { return _CodigoModular; }
			  set { _CodigoModular = value; } 
		}
		#endregion
	}
} //PeldeZa
