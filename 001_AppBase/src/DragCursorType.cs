using System;


namespace AppBase
{
	/*
	 Defines constants used to identify pre-defined cursors.
	 */
	[Serializable()]
	public enum DragCursorType
	{
		/// <summary>None.</summary>
		None,
		/// <summary>Specifies that a standard drag icon should be drawn.</summary>
		DragIcon,
		/// <summary>Sepcifies a custom drag icon should be used.</summary>
		Custom,
	}
}
