namespace AppBase
{
	/*
	 Represents the method that will handle DragComplete
	 events of a drag source.
	 */
	public delegate void DragCompleteEventHandler(
		object sender, 
		DragCompleteEventArgs e);
}
