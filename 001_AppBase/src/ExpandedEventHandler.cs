namespace AppBase
{
	/*
	 Represents the method that will handle the <see cref="CollapsibleSplitter.Expanded"/>
	 event of a <see cref="CollapsibleSplitter" />.
	 */
	public delegate void ExpandedEventHandler(object sender, ExpandedEventArgs e);
}
