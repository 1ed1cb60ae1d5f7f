/*
 * Compresses and restores single files and flat folders with GZipStream. The file methods gzip raw
 * bytes, and DecompressFile reads the last four bytes of the gzip data to size its buffer.
 * CompressFolder packs each top-level file of a folder as a SerializeFileInfo in an ArrayList,
 * serializes the list with BinaryFormatter and gzips it through CreateCompressFile.
 * DeCompressFolder reverses this, and DeSerializeFiles limits the types it will bind with
 * SerializeFileInfoBinder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Mimeza.OrgCertificate.Tools
{
    public class Zip
    {
        #region
        /// <summary>
        /// 实现 .NET 文件压缩
        /// </summary>
        /// <param name="srcFilePath">源文件绝对路径</param>
        /// <param name="destFilePath">压缩后呢文件保存路径</param>
        public static void CompressFile(string srcFilePath, string destFilePath)
        {
            if (!File.Exists(srcFilePath))
            {
                throw new FileNotFoundException();
            }
            using (FileStream fs = new FileStream(srcFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // The whole file is read into memory with one Read call. A short read raises
                // ApplicationException instead of compressing partial data.
                byte[] byteCompressed = new byte[fs.Length];
                int i = fs.Read(byteCompressed, 0, byteCompressed.Length);
                if (i != byteCompressed.Length)
                    throw new System.ApplicationException();
                // Create truncates an existing target, so no old bytes remain after the new data.
                using (FileStream destFS = new FileStream(destFilePath, FileMode.Create, FileAccess.Write))
                {
                    // Disposing the GZipStream writes the remaining compressed data and the gzip
                    // trailer before the outer using closes destFS, so the nesting order matters.
                    using (GZipStream compressionStream = new GZipStream(destFS, CompressionMode.Compress, true))
                    {
                        compressionStream.Write(byteCompressed, 0, byteCompressed.Length);//开始压缩
                    }
                }
            }
        }

        /// <summary>
        /// 实现 .NET 文件压缩
        /// </summary>
        /// <param name="destFilePath">压缩后呢文件保存路径</param>
        public static void CompressFile(byte[] source, string destFilePath)
        {
            using (FileStream destFS = new FileStream(destFilePath, FileMode.Create, FileAccess.Write))
            {
                // Same as the path overload but starts from bytes already in memory; an existing
                // target file is truncated.
                using (GZipStream compressionStream = new GZipStream(destFS, CompressionMode.Compress, true))
                {
                    compressionStream.Write(source, 0, source.Length);//开始压缩
                }
            }
        }
        /// <summary>
        /// 实现 .NET 文件的解压
        /// </summary>
        /// <param name="sourceFilePath">源文件绝对路径</param>
        /// <param name="destFilePath">解压后得到的文件路径</param>
        public static void DecompressFile(string sourceFilePath, string destFilePath)
        {
            if (!File.Exists(sourceFilePath))
            {
                throw new FileNotFoundException();
            }
            using (FileStream sourceFS = new FileStream(sourceFilePath, FileMode.Open))
            {
                byte[] byteLength = new byte[4];
                // The last 4 bytes of a gzip file hold the original length modulo 2^32 in
                // little-endian order, which BitConverter reads correctly on little-endian
                // machines. A file shorter than 4 bytes gives a negative position and throws.
                int i = (int)sourceFS.Length - 4;
                sourceFS.Position = i;//文件流的位置 
                sourceFS.Read(byteLength, 0, 4);//把文件流中的四字节读取到byteLength数组中。 
                sourceFS.Position = 0;
                int iTotalLength = BitConverter.ToInt32(byteLength, 0);//得到压缩文件的真正大小   
                // The extra 100 bytes let each Read ask for 100 bytes at offset iSize without
                // overrunning the buffer. For a 250-byte original the buffer is 350 bytes: reads
                // fill offsets 0 and 100, then 200 (50 bytes), and the read at 250 returns 0 and
                // ends the loop.
                byte[] bytes = new byte[iTotalLength + 100];
                using (GZipStream decompressedStream = new GZipStream(sourceFS, CompressionMode.Decompress, true))
                {
                    int iTotalSize = 0;
                    int iSize = 0;
                    while (true)
                    {
                        int n = decompressedStream.Read(bytes, iSize, 100);
                        if (n == 0)
                        {
                            break;
                        }
                        iSize += n;
                        iTotalSize += n;
                    }
                    using (FileStream destFileStream = new FileStream(destFilePath, FileMode.Create))
                    {
                        destFileStream.Write(bytes, 0, iTotalSize);
                        destFileStream.Flush();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="dirPath">要压缩的文件夹</param>
        /// <param name="fileName">压缩文件存放位置和名称</param>
        public static void CompressFolder(string dirPath, string fileName) 
            {
                // Only files directly in dirPath are taken; subfolders are skipped. Each file's
                // full path and all its bytes stay in memory until serialized.
                ArrayList fileList = new ArrayList();
                string[] filePath = Directory.GetFiles(dirPath);
                for (int i = 0; i < filePath.Length; i++)
                {
                    string file = filePath[i];
                    byte[] fullData = File.ReadAllBytes(file);
                    SerializeFileInfo info = new SerializeFileInfo(file, fullData);
                    fileList.Add(info);
                }
                IFormatter formatter = new BinaryFormatter();
                Stream zipStream = new MemoryStream();
                try
                {
                    formatter.Serialize(zipStream, fileList);
                    // Rewinding is needed because CreateCompressFile copies from the current
                    // position; without it the archive would hold no data.
                    zipStream.Position = 0;
                    CreateCompressFile(zipStream, fileName);
                }
                finally
                {
                    if (zipStream != null)
                        zipStream.Dispose();
                }
            }

            /// <summary>
            /// 解压缩文件夹
            /// </summary>
            /// <param name="fileName">待解压的压缩文件</param>
            /// <param name="dirPath">解压缩路径</param>
            public static void DeCompressFolder(string fileName, string dirPath) 
            {
                using (Stream compressedFile = File.OpenRead(fileName))
                {
                    using (Stream decompressedFile = new MemoryStream())
                    {
                        // Decompresses in 4096-byte chunks into memory, then rewinds so
                        // deserialization starts at the first byte.
                        using (GZipStream zipStream = new GZipStream(compressedFile, CompressionMode.Decompress, true))
                        {
                            byte[] quartetBuffer = new byte[4096];
                            int n;
                            while ((n = zipStream.Read(quartetBuffer, 0, quartetBuffer.Length)) != 0)
                            {
                                decompressedFile.Write(quartetBuffer, 0, n);
                            }
                        }
                        decompressedFile.Flush();
                        decompressedFile.Position = 0;
                        DeSerializeFiles(decompressedFile, dirPath);
                    }
                }
            }

            private static void DeSerializeFiles(Stream stream, string dirPath)
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new SerializeFileInfoBinder();
                // The binder makes any type outside its list throw SerializationException, which
                // aborts the whole extraction.
                ArrayList list = (ArrayList)formatter.Deserialize(stream);
                foreach (SerializeFileInfo file in list)
                {
                    // dirPath is joined with Path.Combine, so it may or may not end with a
                    // separator. Files with the same name overwrite each other.
                    string fileName = Path.Combine(dirPath, Path.GetFileName(file.FileName));
                    // The target folder must already exist: FileMode.Create creates or truncates
                    // the file but not its folder.
                    using (FileStream targetFile = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        targetFile.Write(file.FileBuffer, 0, file.FileBuffer.Length);
                        targetFile.Close();
                    }
                }
            }
            private static void CreateCompressFile(Stream stream, string destinationName)
            {
                // Copies from the stream's current position to its end in 4096-byte chunks.
                // Disposing the GZipStream also closes targetStream, because leaveOpen is not set.
                using (Stream targetStream = new FileStream(destinationName, FileMode.Create, FileAccess.Write))
                {
                    using (GZipStream compressedStream = new GZipStream(targetStream, CompressionMode.Compress))
                    {
                        byte[] quartetBuffer = new byte[4096];
                        int n;
                        while ((n = stream.Read(quartetBuffer, 0, quartetBuffer.Length)) != 0)
                        {
                            compressedStream.Write(quartetBuffer, 0, n);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Holds one packed file: its path as CompressFolder read it, and all its bytes.
        /// [Serializable] lets BinaryFormatter write the two private fields, so renaming or
        /// changing them affects reading archives written earlier.
        /// </summary>
        [Serializable]
        internal class SerializeFileInfo
        {
            private string fileName;
            private byte[] fileBuffer;

            public SerializeFileInfo(string name, byte[] buffer)
            {
                this.fileName = name;
                this.fileBuffer = buffer;
            }

            public string FileName
            {
                get { return fileName; }
            }

            public byte[] FileBuffer
            {
                get { return fileBuffer; }
            }
        }

        /// <summary>
        /// 只允许反序列化压缩文件夹所用的类型
        /// </summary>
        internal sealed class SerializeFileInfoBinder : SerializationBinder
        {
            /// <summary>
            /// Binds only these five type names and ignores the assembly name. ArrayList keeps its
            /// items in an object[], and the fields need byte[] and string. A new field of any
            /// other type in SerializeFileInfo must be added here, or reading it throws.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(ArrayList).FullName)
                    return typeof(ArrayList);
                if (typeName == typeof(SerializeFileInfo).FullName)
                    return typeof(SerializeFileInfo);
                if (typeName == typeof(object[]).FullName)
                    return typeof(object[]);
                if (typeName == typeof(byte[]).FullName)
                    return typeof(byte[]);
                if (typeName == typeof(string).FullName)
                    return typeof(string);
                throw new SerializationException("不允许的类型:" + typeName);
            }
        }
    }
