using System;
using System.IO;

namespace SylaVan.Core.P2P.Helpers
{
    public class StreamingHelper
    {
        /// <summary>
        /// Copies until Read returns 0, so it ends only at the end of inStream. Neither stream is
        /// flushed, closed or rewound here.
        /// </summary>
        public static void CopyStream(Stream inStream, Stream outStream)
        {
            // Size of the Buffer
            byte[] buffer = new byte[4096];
            // How much Bytes have been read?
            int readbyte = 0;
            // stellt den aktuellen Bytestatus da. (
            int curbyte = 0;
            int emptybuffer = 0;
            while ((readbyte = inStream.Read(buffer, 0, 4096)) > 0)
            {
                emptybuffer++;
                outStream.Write(buffer, 0, readbyte);
                curbyte += readbyte;
            }
        }
    }
}
