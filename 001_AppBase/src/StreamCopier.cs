using System.IO;

namespace AppBase
{
    /// <summary>
    /// Copies one stream into another, from the source's current position to its end.
    /// </summary>
    internal static class StreamCopier
    {
        public static void CopyStream(Stream source, Stream destination)
        {
            byte[] buffer = new byte[32768];
            int read;
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, read);
            }
        }
    }
}
