/*
 * Compresses byte arrays and strings in memory, and zips or unzips files on disk, using
 * SharpZipLib. The in-memory path runs Compress or DeCompress through GetCompressStream and
 * GetDecompressStream, which pick a stream kind from the shared static type field. The only
 * assignment to that field, in the static constructor, sets it to Zip, so both directions use the
 * same format. The string overloads wrap the byte methods with UTF-16 encoding and Base64 text.
 * ZipFile writes one file as a single entry, and UnZip extracts each file entry beside a target
 * path, skipping entries that resolve outside that folder.
 */
namespace DotNet.Download
{
    using DotNet.Utilities;
    using ICSharpCode.SharpZipLib.BZip2;
    using ICSharpCode.SharpZipLib.GZip;
    using ICSharpCode.SharpZipLib.Zip;
    using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
    using System;
    using System.IO;
    using System.Text;

    public class SharpZipHelper
    {
        /// <summary>
        /// Format used by both stream factories; a compressed buffer can be read back only with the
        /// same value.
        /// </summary>
        private static ConvertType type;

        public static byte[] Compress(byte[] bytesToCompress)
        {
            MemoryStream ms = new MemoryStream();
            
            // Closing the compression stream flushes the remaining data and the format's trailer,
            // and only then does ms hold the complete output. ToArray still works on a closed
            // MemoryStream.
            Stream s = GetCompressStream(ms);
            s.Write(bytesToCompress, 0, bytesToCompress.Length);
            s.Close();
            return ms.ToArray();
        }

        /// <summary>
        /// Encodes the text as UTF-16 (two bytes per char), compresses it and returns Base64, so
        /// "ab" is four bytes before compression.
        /// </summary>
        public static string Compress(string stringToCompress)
        {
            return Convert.ToBase64String(CompressToByte(stringToCompress));
        }

        public static byte[] CompressToByte(string stringToCompress)
        {
            return Compress(Encoding.Unicode.GetBytes(stringToCompress));
        }

        public static string DeCompress(string stringToDecompress)
        {
            string decompressed = string.Empty;
            // Only null is rejected here; an empty string decodes to zero bytes and still goes on
            // to DeCompress.
            if (stringToDecompress == null)
            {
                throw new ArgumentNullException("stringToDecompress", "You tried to use an empty string");
            }
            try
            {
                // Trim drops surrounding whitespace before Base64 decoding, and the result is read
                // as UTF-16 to mirror CompressToByte.
                byte[] decompress = DeCompress(Convert.FromBase64String(stringToDecompress.Trim()));
                decompressed = Encoding.Unicode.GetString(decompress, 0, decompress.Length);
            }
            catch (NullReferenceException exception)
            {
                return exception.Message;
            }
            return decompressed;
        }

        public static byte[] DeCompress(byte[] bytesToDecompress)
        {
            // Reads 4096 bytes at a time until Read returns 0, so output of any size accumulates
            // in the MemoryStream.
            byte[] buffer = new byte[0x1000];
            Stream input = GetDecompressStream(new MemoryStream(bytesToDecompress));
            MemoryStream output = new MemoryStream();
            int count;
            while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, count);
            }
            input.Close();
            byte[] result = output.ToArray();
            output.Close();
            return result;
        }

        public static void ZipFile(string fileToZip, string zipedFile, int compressionLevel, int blockSize)
        {
            if (!File.Exists(fileToZip))
            {
                throw new FileNotFoundException("指定要压缩的文件: " + fileToZip + " 不存在!");
            }
            // A target with no folder part, such as "out.zip", gives an empty directory, and
            // nothing is created.
            string directory = Path.GetDirectoryName(zipedFile);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            using (FileStream zipStream = File.Create(zipedFile))
            {
                using (ZipOutputStream zipOutput = new ZipOutputStream(zipStream))
                {
                    using (FileStream input = new FileStream(fileToZip, FileMode.Open, FileAccess.Read))
                    {
                        // The entry is named after the text following the last backslash or slash,
                        // so the archive holds only the bare file name with no folders.
                        ZipEntry entry = new ZipEntry(fileToZip.Substring(fileToZip.LastIndexOfAny(@"\/".ToCharArray()) + 1));
                        zipOutput.PutNextEntry(entry);
                        // The level goes to SharpZipLib's deflater, which takes 0 (store only) to
                        // 9 (smallest output).
                        zipOutput.SetLevel(compressionLevel);
                        byte[] buffer = new byte[blockSize];
                        int count = 0;
                        try
                        {
                            do
                            {
                                // blockSize sets the chunk length; the final pass reads 0 bytes,
                                // writes nothing and ends the loop.
                                count = input.Read(buffer, 0, buffer.Length);
                                zipOutput.Write(buffer, 0, count);
                            }
                            while (count > 0);
                        }
                        catch (Exception exception)
                        {
                            throw exception;
                        }
                        input.Close();
                    }
                    // Finish writes the central directory that makes the archive readable.
                    zipOutput.Finish();
                    zipOutput.Close();
                }
                zipStream.Close();
            }
        }

        public static void ZipFile(string fileToZip, string zipedFile)
        {
            // Uses level 5 and 4096-byte chunks.
            ZipFile(fileToZip, zipedFile, 5, 0x1000);
        }

        /// <summary>
        /// Returns -1 when zipfile does not exist and 0 once the entries are written and the
        /// archive is deleted. After any exception it logs it, deletes the unzipfile path and
        /// returns -2.
        /// </summary>
        public static int UnZip(string zipfile, string unzipfile)
        {
            FileStream stream = null;
            int resultOK;
            try
            {
                if (!File.Exists(zipfile))
                {
                    return -1;
                }
                ZipEntry entry = null;
                byte[] buffer = new byte[0x800];
                using (ICSharpCode.SharpZipLib.Zip.ZipInputStream zipInput = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipfile)))
                {
                    while ((entry = zipInput.GetNextEntry()) != null)
                    {
                        if (!entry.IsDirectory)
                        {
                            // Entries are placed under the folder of unzipfile; its own file name
                            // is not used. With unzipfile "C:\out\x.dat", entry "sub/a.txt" goes
                            // to "C:\out\sub\a.txt".
                            string directory = Path.Combine(Path.GetDirectoryName(unzipfile), Path.GetDirectoryName(entry.Name));
                            string path = Path.Combine(directory, Path.GetFileName(entry.Name));
                            string extractFolder = Path.GetDirectoryName(unzipfile);
                            // Entries whose names climb out of that folder, such as "../a.txt",
                            // fail the check and are skipped without error.
                            if (!IsInsideFolder(extractFolder, directory) || !IsInsideFolder(extractFolder, path))
                            {
                                continue;
                            }
                            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                            {
                                Directory.CreateDirectory(directory);
                            }
                            // The handle is kept in the outer variable so the catch block can
                            // close a file left open by a failed copy.
                            stream = File.Create(path);
                            using (FileStream output = stream)
                            {
                                int count;
                                while ((count = zipInput.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    output.Write(buffer, 0, count);
                                }
                            }
                        }
                    }
                }
                // The source archive is removed only after the loop has gone through every entry.
                File.Delete(zipfile);
                resultOK = 0;
            }
            catch (Exception exception)
            {
                LogUtilities.WriteException(exception);
                if (stream != null)
                {
                    stream.Close();
                }
                File.Delete(unzipfile);
                resultOK = -2;
            }
            return resultOK;
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // Both paths are made absolute and end with a separator, so the prefix test compares
            // whole folder names. Root "C:\out\" rejects "C:\out2\a\" but accepts "C:\out\"
            // itself. Empty inputs resolve to the current directory, and case is ignored.
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
            if (!full.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                full += Path.DirectorySeparatorChar;
            }
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private static Stream GetCompressStream(Stream s)
        {
            switch (type)
            {
                case ConvertType.BZip2:
                    return new BZip2OutputStream(s);

                case ConvertType.GZip:
                    return new GZipOutputStream(s);

                case ConvertType.Zip:
                    // A zip stream takes data only inside an entry.
                    ZipOutputStream zip = new ZipOutputStream(s);
                    zip.PutNextEntry(new ZipEntry("data"));
                    return zip;
            }
            // Any value not matched above falls back to GZip. GetDecompressStream must keep the same
            // mapping or round trips fail.
            return new GZipOutputStream(s);
        }

        private static Stream GetDecompressStream(Stream s)
        {
            switch (type)
            {
                case ConvertType.BZip2:
                    return new BZip2InputStream(s);

                case ConvertType.GZip:
                    return new GZipInputStream(s);

                case ConvertType.Zip:
                    ZipInputStream unzip = new ZipInputStream(s);
                    // Moves to the first entry before returning, so reads yield that entry's data;
                    // its name is not checked against "data".
                    unzip.GetNextEntry();
                    return unzip;
            }
            // Unmatched values fall back to GZip, the same mapping GetCompressStream uses.
            return new GZipInputStream(s);
        }

        static SharpZipHelper()
        {
            // Sets Zip as the format for both in-memory directions.
            type = ConvertType.Zip;
        }
    }
}
