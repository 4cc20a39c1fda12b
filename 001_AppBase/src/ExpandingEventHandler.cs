namespace AppBase
{
	/*
	 Represents the method that will handle the <see cref="CollapsibleSplitter.Expanding" />
	 event of a <see cref="CollapsibleSplitter" />.
	 */
	public delegate void ExpandingEventHandler(object sender, ExpandingEventArgs e);
}
