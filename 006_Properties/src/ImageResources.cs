using System.Drawing;
using System.IO;

/// <summary>
/// Pictures and the welcome sound of the check-in window. The art is not part of the sources, so
/// each picture is a blank (transparent) image of the size of the box that shows it, and the sound
/// is a short silent wave.
/// </summary>
internal static class ImageResources
{
    /// <summary>Status picture of a refused marking.</summary>
    internal static Bitmap EstadoRechazado()
    {
        return Blank(128, 128);
    }

    /// <summary>Status picture of an accepted marking.</summary>
    internal static Bitmap EstadoAceptado()
    {
        return Blank(128, 128);
    }

    /// <summary>Photo shown while no person is shown.</summary>
    internal static Bitmap FotoSinPersona()
    {
        return Blank(160, 192);
    }

    /// <summary>Background of the left panel.</summary>
    internal static Bitmap FondoPanelIzquierdo()
    {
        return Blank(318, 701);
    }

    /// <summary>Logo pictures of the left panel.</summary>
    internal static Bitmap Logo()
    {
        return Blank(294, 99);
    }

    /// <summary>Welcome sound: a wave stream (PCM, 8 kHz, 8 bits, mono) of a tenth of a second of silence.</summary>
    internal static Stream SonidoBienvenida()
    {
        const int muestras = 800;
        MemoryStream stream = new MemoryStream();
        BinaryWriter writer = new BinaryWriter(stream);
        writer.Write(new[] { 'R', 'I', 'F', 'F' });
        writer.Write(36 + muestras);
        writer.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
        writer.Write(16);
        writer.Write((short)1);
        writer.Write((short)1);
        writer.Write(8000);
        writer.Write(8000);
        writer.Write((short)1);
        writer.Write((short)8);
        writer.Write(new[] { 'd', 'a', 't', 'a' });
        writer.Write(muestras);
        for (int i = 0; i < muestras; i++)
            writer.Write((byte)128);
        writer.Flush();
        stream.Position = 0;
        return stream;
    }

    private static Bitmap Blank(int ancho, int alto)
    {
        Bitmap imagen = new Bitmap(ancho, alto);
        using (Graphics g = Graphics.FromImage(imagen))
            g.Clear(Color.Transparent);
        return imagen;
    }
}
