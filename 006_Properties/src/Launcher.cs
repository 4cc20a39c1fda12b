/*
 * Starts the desktop app: sets the pt-BR culture, gets a company ID from the PC registration
 * check, runs a mandatory, synchronous, forced update check against that company's History.xml,
 * then reads the registration file. If the file's last line is empty it shows the license dialog;
 * otherwise it starts the check-in form.
 */
using System;
using System.Windows.Forms;
using AppNeg;
using AppBase;
using PeldeZa;
using System.Globalization;
using System.Threading;
using System.IO;
using System.Reflection;
using AutoUpdaterDotNET;

static class Launcher
{
    static string _path = string.Empty;
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        
        CNSistema pcSistema = new CNSistema(new AppSession());
        string aPath = Application.StartupPath + "\\";
        string pcEmpresaID = pcSistema.mpVerificaRegistroPC(aPath).Trim();
        
        /*Verifica se versão esta atualizada antes de continuar*/
        
        AutoUpdater.Mandatory = true;
        AutoUpdater.RunUpdateAsAdmin = true;
        AutoUpdater.Synchronous = true;
        AutoUpdater.UpdateMode = Mode.ForcedDownload;
        AutoUpdater.Start((System.Configuration.ConfigurationManager.AppSettings["UrlActualizacion"] ?? "https://updates.example/apps/Siatimer/") + pcEmpresaID + "/History.xml");
        
        // An empty registration file, or one whose last line is blank, leads to the license dialog
        // instead of the app.
        if (ReadIDEmpresa(aPath + CNSistema.ArchivoRegistroPC) == string.Empty)
        {
            LicenseForm aFrm = new LicenseForm();
            aFrm.ShowDialog();
        }
        else
            Start(pcEmpresaID);       
    }
    
    private static void Start(string pId)
    {
        // The session is set before Application.Run, so forms opened from the check-in form can
        // read it.
        WinAppSession.pAppSession = new AppSession();
        WinAppSession.pAppSession.EmpresaID = pId;

        /*Start App*/
        string version = string.Format("- Versão : {0} -", Assembly.GetEntryAssembly().GetName().Version);
        Application.Run(new CheckInForm(version));
    }


    private static string ReadIDEmpresa(string aPath)
    {
        // FileMode.Open throws if the registration file is missing.
        FileStream fileStream = new FileStream(aPath, FileMode.Open, FileAccess.Read);
        StreamReader streamReader = new StreamReader(fileStream);
        string sLine = string.Empty;

        // Each read overwrites sLine, so only the file's last line is returned.
        while (streamReader.Peek() > -1)
        {
            sLine = streamReader.ReadLine();
        }

        streamReader.Close();

        return sLine;
    }
}
