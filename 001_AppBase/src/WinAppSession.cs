namespace AppBase
{
    using PeldeZa;

    /// <summary>
    /// Session shared by all the program's windows; the business classes are built with it.
    /// </summary>
    public static class WinAppSession
    {
        /// <summary>
        /// Stays null until the program's start assigns it.
        /// </summary>
        private static AppSession mAppSession;

        public static AppSession pAppSession
        {
            get
            {
                return mAppSession;
            }
            set
            {
                mAppSession = value;
            }
        }
    }
}
