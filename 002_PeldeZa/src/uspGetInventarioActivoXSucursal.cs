/*
 * Holds one record of ids, a description, a date, a status, a process code, a branch and a company
 * code as plain read-write properties over private fields. No value is derived or validated. Each
 * Int16 reads 0, the date reads DateTime.MinValue and each string reads null until assigned.
 */
using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;

namespace PeldeZa
{
	public class uspGetInventarioActivoXSucursal 
	{
		#region Properties
		 /// <summary>
		 /// InventarioID and AlmacenID are Int16, so both are limited to -32768 through 32767, and
		 /// wider integers need an explicit cast.
		 /// </summary>
		 private System.Int16 _InventarioID;
		public System.Int16 InventarioID
		{ 
			  get { return _InventarioID; }
			  set { _InventarioID = value; } 
		}
		 private System.Int16 _AlmacenID;
		public System.Int16 AlmacenID
		{ 
			  get { return _AlmacenID; }
			  set { _AlmacenID = value; } 
		}
		 private System.String _Descripcion;
		public System.String Descripcion
		{ 
			  get { return _Descripcion; }
			  set { _Descripcion = value; } 
		}
		 /// <summary>
		 /// FechaInventario is non-nullable, so an unset value reads as DateTime.MinValue rather
		 /// than null.
		 /// </summary>
		 private System.DateTime _FechaInventario;
		public System.DateTime FechaInventario
		{ 
			  get { return _FechaInventario; }
			  set { _FechaInventario = value; } 
		}
		 private System.String _EstadoID;
		public System.String EstadoID
		{ 
			  get { return _EstadoID; }
			  set { _EstadoID = value; } 
		}
		 private System.String _ProcesoInventarioID;
		public System.String ProcesoInventarioID
		{ 
			  get { return _ProcesoInventarioID; }
			  set { _ProcesoInventarioID = value; } 
		}
		 private System.Int16 _SucursalID;
		public System.Int16 SucursalID
		{ 
			  get { return _SucursalID; }
			  set { _SucursalID = value; } 
		}
		 private System.String _EmpresaID;
		public System.String EmpresaID
		{ 
			  get { return _EmpresaID; }
			  set { _EmpresaID = value; } 
		}
		#endregion
	}
} //PeldeZa
