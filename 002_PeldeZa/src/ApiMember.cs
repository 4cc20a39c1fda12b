/*
 * Holds string data for one entry: an Id, a ParentId, a name, a type, a link and an icon class.
 * CssClass has no setter and returns the same fixed badge class list for every instance.
 */
namespace PeldeZa
{
	using System;
	
	/// <summary>
	/// There is no constructor and no checks, so every field stays null until a caller sets it.
	/// </summary>
	public class ApiMember
	{
		string _Id;
		string _ParentId;
		string _Name;
		string _Type;
		string _NavigateUrl;
		string _CssIcon;

		/// <summary>Id</summary>
		public string Id { get { return _Id; } set { _Id = value; } }
		/// <summary>CssClass</summary>
		public string CssClass { get { return "badge-primary badge-pill font-xs"; } }
		/// <summary>ParentId</summary>
		public string ParentId { get { return _ParentId; } set { _ParentId = value; } }
		/// <summary>Name</summary>
		public string Name { get { return _Name; } set { _Name = value; } }
		/// <summary>Type</summary>
		public string Type { get { return _Type; } set { _Type = value; } }
		/// <summary>NavigateUrl</summary>
		public string NavigateUrl { get { return _NavigateUrl; } set { _NavigateUrl = value; } }
		/// <summary>CssIcon</summary>
		public string CssIcon { get { return _CssIcon; } set { _CssIcon = value; } }

	}
}
