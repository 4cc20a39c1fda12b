/*
 * Holds eight values as public read-write properties that pass straight through to private fields.
 * Nothing is validated or computed.
 */
using System;

namespace TalreNia
{
	public class uspGetInventarioActivoXSucursal_Result
	{
		public uspGetInventarioActivoXSucursal_Result()
		{
		}
		/// <summary>
		/// InventarioID is a non-nullable short, so it defaults to 0 and holds only values from
		/// -32768 through 32767. AlmacenID and SucursalID, by contrast, may be null.
		/// </summary>
		public short InventarioID
		{
			get => inventarioID;
			set => inventarioID = value;
		}
		public short? AlmacenID
		{
			get => almacenID;
			set => almacenID = value;
		}
		public string Descripcion
		{
			get => descripcion;
			set => descripcion = value;
		}
		/// <summary>
		/// FechaInventario is a DateTime? and stays null until it is set, unlike a plain DateTime,
		/// which would default to its minimum value.
		/// </summary>
		public DateTime? FechaInventario
		{
			get => fechaInventario;
			set => fechaInventario = value;
		}
		public string EstadoID
		{
			get => estadoID;
			set => estadoID = value;
		}
		public string ProcesoInventarioID
		{
			get => procesoInventarioID;
			set => procesoInventarioID = value;
		}
		public short? SucursalID
		{
			get => sucursalID;
			set => sucursalID = value;
		}
		public string EmpresaID
		{
			get => empresaID;
			set => empresaID = value;
		}
        private short inventarioID;
        private short? almacenID;
        private string descripcion;
        private DateTime? fechaInventario;
        private string estadoID;
        private string procesoInventarioID;
        private short? sucursalID;
        private string empresaID;
	}
}
