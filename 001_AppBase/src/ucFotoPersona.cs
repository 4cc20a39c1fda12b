/*
 * A picture box that fills the control; mpMostrarFoto stores the trimmed code and starts a
 * background worker, whose handler switches the box to centred and then back to stretched through
 * Invoke on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace AppBase
{
    public partial class ucFotoPersona : UserControl
    {
        private string strCodigoPersona = String.Empty;

        public ucFotoPersona()
        {
            InitializeComponent();
        }

        public void mpMostrarFoto(string _CodigoPersona)
        {
            // A null argument throws here, before the worker starts.
            strCodigoPersona = _CodigoPersona.Trim();

            // Throws InvalidOperationException if the worker is still busy from an earlier call.
            ProgressReporter.RunWorkerAsync();
        }

        public void mpBorrarFoto()
        {
            pbFotoPersona.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        public System.Drawing.Image mpImagenFoto()
        {
            return pbFotoPersona.Image;
        }

        private void Progress_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke is required because DoWork runs off the UI thread; any failure only goes to
            // debug output.
            try
            {
                //Indicación para que muestre la imagen centrada
                Invoke((MethodInvoker)(() => pbFotoPersona.SizeMode = PictureBoxSizeMode.CenterImage));

                //Debo fijar un tamaño por defecto cuando termina de ejecutar el proceso
                Invoke((MethodInvoker)(() => pbFotoPersona.SizeMode = PictureBoxSizeMode.StretchImage));
            }
            catch (Exception Exc)
            {
                System.Diagnostics.Debug.WriteLine(Exc.Message);
            }
        }
    }
}
