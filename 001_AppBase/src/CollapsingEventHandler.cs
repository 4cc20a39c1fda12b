namespace AppBase
{
	/*
	 Represents the method that will handle the <see cref="CollapsibleSplitter.Collapsing" />
	 event of a <see cref="CollapsibleSplitter" />.
	 */
	public delegate void CollapsingEventHandler(object sender, CollapsingEventArgs e);
}
