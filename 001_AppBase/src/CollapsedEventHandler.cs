namespace AppBase
{
	/*
	 Represents the method that will handle the <see cref="CollapsibleSplitter.Collapsed" />
	 event of a <see cref="CollapsibleSplitter" />.
	 */
	public delegate void CollapsedEventHandler(object sender, CollapsedEventArgs e);
}
