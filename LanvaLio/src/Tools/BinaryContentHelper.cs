/*
 * Assembles an internally stored binary content description for one file. The caller's display
 * name sets the original file name and, through its extension, the MIME type. The path on disk
 * supplies the size and the data, with SHA-256 named as the check algorithm.
 */
using HeyRed.Mime;
using LanvaLio.Enums;
using LanvaLio.Messages;
using System;
using System.IO;
using LanvaLio.Types;

namespace LanvaLio.Tools
{
    public sealed class BinaryContentHelper
    {
        public static MBinaryContentCreateData BuildBinaryContent(string filepath, string fileName)
        {
            var result = new MBinaryContentCreateData();
            result.BaseInfo = new MBinaryContentBaseInfo();
            result.BaseInfo.OriginalFileName = fileName;
            result.BaseInfo.MimeType = MimeTypesMap.GetMimeType(fileName);
            try
            {
                FileInfo fileInfo = new FileInfo(filepath);
                result.BaseInfo.FileSize = fileInfo.Length;
            }
            catch(Exception)
            {

            }

            result.CheckData = new MBinaryContentCheckData();
            result.CheckData.Algorithm = EBinaryContentCheckAlgorithm.Sha256;
            result.Storage = EBinaryContentStorageMode.Internal;
            result.DataAsRawBinary = new BinaryData();
            // Unmanaged, so releasing this BinaryData leaves the file at filepath in place.
            result.DataAsRawBinary.SetFromFile(filepath, false, fileName);
            return result;
        }
    }
}
