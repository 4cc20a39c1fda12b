using System;

namespace AppBase
{
    /*
     Data of the DragComplete event of a drag source and of bound DragDropItem events.
     */
    public class DragCompleteEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Carries nothing beyond EventArgs; raising the event is the whole message.
    /// </summary>
    public class DragItemEventArgs : EventArgs
    {
    }
}
