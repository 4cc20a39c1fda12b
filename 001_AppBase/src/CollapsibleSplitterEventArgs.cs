using System;
using System.ComponentModel;

namespace AppBase
{
    /*
     Data of the events a CollapsibleSplitter raises when it collapses or expands; the
     "-ing" events can be cancelled.
     */
    public class CollapsedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Cancel, inherited from CancelEventArgs, lets a handler ask to stop the collapse.
    /// </summary>
    public class CollapsingEventArgs : CancelEventArgs
    {
    }

    public class ExpandedEventArgs : EventArgs
    {
    }

    public class ExpandingEventArgs : CancelEventArgs
    {
    }
}
