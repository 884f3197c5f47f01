/*
 * Holds binary content that lives either at a file path or in a caller-supplied stream, together
 * with its original file name. The managed flag decides ownership. Clear, which each SetFrom
 * method and Dispose call, deletes a managed file or closes a managed stream and leaves unmanaged
 * ones alone. Reading and writing go through streams the instance opens on its file and tracks in
 * one field, so opening a new one closes the previous one.
 */
using System;
using System.IO;

namespace LanvaLio.Types
{
    public sealed class BinaryData : IDisposable
    {
        /// <summary>
        /// Chunk size, in bytes, used when copying a stream source into a file.
        /// </summary>
        private const int StreamBufferSize = 1024;

        private bool disposed;
        private Stream binaryDataStream;
        private Stream binaryDataFileStream;
        private string binaryDataFilePath;

        public bool IsManaged { get; private set; } = true;

        public BinaryData()
        {
        }

        public BinaryData(string path, bool managed)
        {
            SetFromFile(path, managed);
        }

        public BinaryData(string path, bool managed, string originalFileName)
        {
            SetFromFile(path, managed, originalFileName);
        }

        public BinaryData(Stream stream, bool managed, string originalFileName)
        {
            SetFromStream(stream, managed, originalFileName);
        }

        /// <summary>
        /// Either a file path or a stream counts as content; the path is not checked for existence.
        /// </summary>
        public bool IsInitialized => binaryDataFilePath != null || binaryDataStream != null;

        public string OriginalFileName { get; private set; }

        /// <summary>
        /// Only file-backed content has a size, because a stream's length is never queried.
        /// </summary>
        public bool IsSizeKnown => !string.IsNullOrEmpty(binaryDataFilePath);

        public string ContentType { get; set; }

        /// <summary>
        /// Releases the current source and resets to an empty, managed state. OriginalFileName and
        /// ContentType are left as they were. Only IOExceptions are swallowed when deleting.
        /// </summary>
        public void Clear()
        {
            DisposeBinaryDataFileStream();

            if (binaryDataFilePath != null)
            {
                if (IsManaged && File.Exists(binaryDataFilePath))
                {
                    try
                    {
                        File.Delete(binaryDataFilePath);
                    }
                    catch (IOException)
                    {
                        // intentionally ignore IO-errors as we try to delete a local temp-file and can't do anything about it
                    }
                }
            }
            if (binaryDataStream != null)
            {
                if (IsManaged)
                {
                    binaryDataStream.Close();
                    binaryDataStream.Dispose();
                }
            }

            binaryDataFilePath = null;
            binaryDataFileStream = null;
            binaryDataStream = null;
            // Reset to managed so that a temp file later created by GetWritingStream is owned and
            // gets deleted.
            IsManaged = true;
        }

        public long GetSize()
        {
            if (string.IsNullOrEmpty(binaryDataFilePath))
            {
                throw new InvalidOperationException("The size of the binary data cannot be determined.");
            }
            return new FileInfo(binaryDataFilePath).Length;
        }

        /// <summary>
        /// For a file, each call closes the previously opened file stream and opens a fresh
        /// read-only one at the start. For a stream source, the same stream object is returned
        /// every time, at whatever position it was left.
        /// </summary>
        public Stream GetReadingStream()
        {
            if (binaryDataFilePath != null)
            {
                DisposeBinaryDataFileStream();
                return binaryDataFileStream = File.Open(binaryDataFilePath, FileMode.Open, FileAccess.Read,
                    FileShare.ReadWrite);
            }
            return binaryDataStream;
        }

        /// <summary>
        /// Without a file path, a new temp file is created and owned; this includes stream-backed
        /// content, which Clear releases first. An existing path, managed or not, is truncated and
        /// overwritten.
        /// </summary>
        public Stream GetWritingStream()
        {
            DisposeBinaryDataFileStream();

            if (binaryDataFilePath == null)
            {
                Clear();
                binaryDataFilePath = Path.GetTempFileName();
                IsManaged = true;
            }
            return binaryDataFileStream = File.Open(binaryDataFilePath, FileMode.Create, FileAccess.Write,
                FileShare.ReadWrite);
        }


        public void SetFromFile(string path, bool managed)
        {
            Clear();

            SetFromFile(path, managed, Path.GetFileName(path));
        }

        public void SetFromFile(string path, bool managed, string originalFileName)
        {
            if (string.IsNullOrEmpty(originalFileName))
            {
                throw new ArgumentException("No original file name specified for binary data.");
            }

            Clear();

            binaryDataFilePath = path;
            OriginalFileName = originalFileName;
            IsManaged = managed;
        }

        public void SetFromStream(Stream stream, bool managed, string originalFileName)
        {
            if (string.IsNullOrEmpty(originalFileName))
            {
                throw new ArgumentException("No original file name specified for binary data.");
            }

            Clear();

            binaryDataStream = stream;
            IsManaged = managed;
            OriginalFileName = originalFileName;
        }

        public void CopyToUnmanagedFile(string path)
        {
            CopyToUnmanagedFile(path, false);
        }

        /// <summary>
        /// Copies the content to path, then switches this instance to that copy as an unmanaged
        /// file. Switching runs Clear, so a managed source file is deleted and a managed source
        /// stream is closed afterwards. A stream source is read from its current position, 1024
        /// bytes at a time. Without overwrite, an existing target file makes the copy fail.
        /// </summary>
        public void CopyToUnmanagedFile(string path, bool overwrite)
        {
            if (binaryDataFilePath != null)
            {
                DisposeBinaryDataFileStream();
                File.Copy(binaryDataFilePath, path, overwrite);
                SetFromFile(path, false);
            }
            else if (binaryDataStream != null)
            {
                using (var targetFile = new FileStream(path, overwrite ? FileMode.Create : FileMode.CreateNew))
                {
                    var tmpBuffer = new byte[StreamBufferSize];
                    int r;
                    while ((r = binaryDataStream.Read(tmpBuffer, 0, tmpBuffer.Length)) > 0)
                    {
                        targetFile.Write(tmpBuffer, 0, r);
                    }
                }

                SetFromFile(path, false);
            }
            else
            {
                throw new InvalidOperationException("This instance has not been initialized.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes every Dispose call after the first do nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // get rid of managed resources
                Clear();
            }
            disposed = true;
        }

        /// <summary>
        /// Returns false and keeps the reference when closing throws anything other than
        /// ObjectDisposedException. A stream that was already disposed is simply forgotten.
        /// </summary>
        private bool DisposeBinaryDataFileStream()
        {
            if (binaryDataFileStream != null)
            {
                try
                {
                    binaryDataFileStream.Close();
                    binaryDataFileStream.Dispose();
                }
                catch (ObjectDisposedException)
                {
                    /* has been disposed already by using */
                }
                catch (Exception)
                {
                    return false;
                }
                binaryDataFileStream = null;
            }
            return true;
        }
    }
}
