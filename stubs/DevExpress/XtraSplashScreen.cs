// Stand-in for the DevExpress WinForms library (not served here): the splash-screen types that
// 001_AppBase uses. No splash form is ever shown by the stand-in, so there is none to close.
using System;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Handle of an overlay shown over a control.</summary>
    public interface IOverlaySplashScreenHandle
    {
        void Close();
    }

    public static class SplashScreenManager
    {
        /// <summary>
        /// Closes the splash form that is open. None is open with the stand-in, so this does
        /// nothing unless asked to throw when the form is already closed.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (throwExceptionIfAlreadyClosed)
            {
                throw new InvalidOperationException("Splash screen is already closed.");
            }
        }
    }
}
