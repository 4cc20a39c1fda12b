/*
 * Small shell and UI helpers: opening a file through the shell, building a key name from the
 * executing assembly, and returning a fixed default font size. A form class that lays out a masked
 * date field is also included.
 */
using System;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Reflection;
using AppNeg;
using System.Resources;
using System.Collections.Concurrent;
using System.Runtime.Remoting.Messaging;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Proxies;

internal sealed class DateInputForm
{
    private IContainer components;
    private ErrorProvider errorProvider;
    private MaskedTextBox maskedTextBoxDate;

    public DateInputForm()
    {
    }

    /// <summary>
    /// Sets up a masked field with the pattern "00/00/0000" that validates its text as a DateTime,
    /// plus an ErrorProvider owned by the components container.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.errorProvider = new ErrorProvider(this.components);
        this.maskedTextBoxDate = new MaskedTextBox();
        ((ISupportInitialize)this.errorProvider).BeginInit();
        this.maskedTextBoxDate.Location = new Point(0, 0);
        this.maskedTextBoxDate.Mask = "00/00/0000";
        this.maskedTextBoxDate.Name = "maskedTextBoxDate";
        this.maskedTextBoxDate.Size = new Size(100, 20);
        this.maskedTextBoxDate.TabIndex = 0;
        this.maskedTextBoxDate.ValidatingType = typeof(DateTime);
        ((ISupportInitialize)this.errorProvider).EndInit();
    }
}

internal static class ShellHelper
{
    public static void OpenFile(string filename)
    {
        OpenFileWithArguments(filename, string.Empty);
    }

    /// <summary>
    /// Uses the shell "open" verb, so the system chooses the program for the file. A Win32Exception
    /// raised when the file cannot be started is swallowed, and the call then does nothing.
    /// </summary>
    public static void OpenFileWithArguments(string filename, string arg)
    {
        try
        {
            ProcessStartInfo psi = new ProcessStartInfo
            {
                FileName = filename,
                Arguments = arg,
                Verb = "open",
                WindowStyle = ProcessWindowStyle.Normal
            };
            Process p = new Process
            {
                StartInfo = psi
            };
            p.Start();
        }
        catch (Win32Exception) { }
    }

    #region Métodos

    /// <summary>
    /// Dots in the assembly name become underscores, so an assembly named "App.Base" gives
    /// "App_Base.rch".
    /// </summary>
    public static string BuildVersionKey()
    {
        return string.Format("{0}.rch", Assembly.GetExecutingAssembly().GetName().Name.Replace('.', '_'));
    }

    #endregion



    public static float GetDefaultPointSize()
    {
        return 8.25f;
    }

   
}
