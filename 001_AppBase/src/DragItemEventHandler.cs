namespace AppBase
{
	/*
	 Represents the method that will handle bound DragDropItem events.
	 */
	public delegate void DragItemEventHandler(object sender, DragItemEventArgs e);
}
