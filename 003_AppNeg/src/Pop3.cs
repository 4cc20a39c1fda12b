namespace AppNeg
{   
    /// <summary>
    /// Description of the connection status of POP3.
    /// </summary>
    public enum Pop3ConnectionStateEnum
    {
        /// <summary> No connection initiated /// </summary>
        None = 0,
        /// <summary> TCP/IP disconnected /// </summary>
        Disconnected = 1,
        /// <summary> TCP/IP connected, authorizing client /// </summary>
        Authorization = 2,
        /// <summary> Valid connection and authorization /// </summary>
        Connected = 3,
        /// <summary> Connection is closed /// </summary>
        Closed = 4,
    }

    //
    //  Delegates definition
    //

    /// <summary> The delegate which defines each single trace report sent during POP3 processing. 
    /// The host application may use it to show the data in some ways /// </summary>
    /// <param name="TraceText">record in trace from POP3 client process</param>
    public delegate void TraceHandler(string TraceText);

    /// <summary> The warning handler for different events during execution of POP3 protocol /// </summary>
    /// <param name="WarningText">warning text that displayed to user</param>
    /// <param name="Response">response given to the warning</param>
    public delegate void WarningHandler(string WarningText, string Response);
}
