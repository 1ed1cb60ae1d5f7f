/*
 * Packs files into zip archives and extracts them with SharpZipLib. Compress either stores only
 * the top-level files of a folder under their bare names through ZipFileDictory, or walks the
 * whole tree through CompressFolder, AddFile and CreateZipFile. The tree walk shares one
 * ZipOutputStream and names entries relative to the folder. UnZipDirectory reads an archive entry
 * by entry into a target folder and uses IsInsideDirectory to skip entries whose path would land
 * outside it.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace Mimeza.OrgCertificate.Tools
{
    public class SharpZipLibHelper
    {
        /// <summary>
        /// Read buffer used only by UnZipDirectory, one 2 KB block at a time. It belongs to the
        /// instance, so one instance should not extract two archives at the same time.
        /// </summary>
        private byte[] buffer = new byte[2048];
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="dir">压缩的路径</param>
        /// <param name="targetFileName">压缩完成生成的压缩包路径（包含文件名和扩展名.zip）</param>
        /// <param name="recursive">如果是个文件夹的话，这个参数设置为true，则递归压缩文件夹的所有文件，否则，只压缩这个文件夹</param>
        public bool Compress(string dir, string targetFileName, bool recursive)
        {
            //如果已经存在有相同文件名的文件压缩包存在
            if (File.Exists(targetFileName)) return false;

            // On the non-recursive path the two slots carry the source folder and the target
            // archive, matching what ZipFileDictory reads from args[0] and args[1].
            string[] fileNames = new string[2];

            // With recursive set to false, only files directly in dir are zipped and subfolders
            // are ignored.
            if (!recursive)
            {
                fileNames[0] = dir;
                fileNames[1] = targetFileName;
                return ZipFileDictory(fileNames);
            }
            else
            {
                //压缩整个文件夹
                //压缩文件名
                using (FileStream strmFile = File.Create(targetFileName))
                {
                    using (ZipOutputStream strmZipOut = new ZipOutputStream(strmFile))
                    {
                        // Zip64 extensions are turned off, so entries are written in the classic
                        // zip format.
                        strmZipOut.UseZip64 = UseZip64.Off;
                        if (dir != string.Empty)
                        {
                            // Substring(3) drops the first three characters, typically a drive
                            // root, so "D:\certs\out" gives "certs\out". CreateZipFile removes
                            // that text from each file path to form entry names. An empty dir
                            // writes an archive with no entries.
                            CompressFolder(dir, strmZipOut, dir.Substring(3));
                        }
                        strmZipOut.Finish();
                        strmZipOut.Close();
                        strmFile.Close();
                    }
                }

                // Success is judged only by whether the archive exists; exceptions from
                // CompressFolder propagate out of Compress instead.
                if (File.Exists(targetFileName))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }



        }

        /// <summary>
        /// 将文件夹下所有的文件夹和文件压缩成一个压缩包
        /// </summary>
        /// <param name="args">args[0]数组的释义</param>
        public static bool ZipFileDictory(string[] args)
        {
            ZipOutputStream strmZipOut = null;
            try
            {
                // GetFiles lists only files directly in the folder, and each entry is named by its
                // bare file name, so the archive has no folder structure.
                string[] filenames = System.IO.Directory.GetFiles(args[0]);
                //Crc32类继承了IChecksum接口
                Crc32 crc = new Crc32();
                //创建要压缩到的目的文件，并获得一个压缩流，Level表示压缩级别
                strmZipOut = new ZipOutputStream(File.Create(args[1]));
                // Sets deflate level 6 on SharpZipLib's 0 to 9 scale.
                strmZipOut.SetLevel(6);


                // Each file is read whole into memory. Its size and CRC-32 are set on the entry
                // before PutNextEntry, so they are known when the entry header is written.
                foreach (string file in filenames)
                {
                    //打开文件流
                    FileStream fs = File.OpenRead(file);
                    //创建一个buffer
                    byte[] buffer = new byte[fs.Length];
                    //将文件流写入buffer
                    fs.Read(buffer, 0, buffer.Length);
                    //创建Zip对象
                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    //设置文件时间
                    entry.DateTime = DateTime.Now;
                    //设置Zip对象的大小
                    entry.Size = fs.Length;
                    fs.Close();
                    crc.Reset();
                    //将buffer写入crc.值
                    crc.Update(buffer);
                    //获得crc的值并将之赋给Zip对象的Crc属性
                    entry.Crc = crc.Value;
                    //写文件头？
                    strmZipOut.PutNextEntry(entry);
                    //将buffer的内容写入压缩流
                    strmZipOut.Write(buffer, 0, buffer.Length);
                }
            }
            catch (Exception)
            {
                // Any exception from listing, reading or writing returns false. The finally block
                // still finishes and closes the archive, so a partly written file can remain at
                // args[1].
                return false;
            }
            finally
            {
                if (strmZipOut != null)
                {
                    strmZipOut.Finish();
                    strmZipOut.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="basePath">要压缩的文件或文件夹路径</param>
        /// <param name="zips">压缩输出流</param>
        /// <param name="zipFolderName">压缩包内路径需要去掉的部分</param>
        private static void CompressFolder(string basePath, ZipOutputStream zips, string zipFolderName)
        {
            // A file path is added as one entry. A folder adds its own files first, then recurses
            // into each subfolder with the same zipFolderName, so every entry is named relative to
            // the top folder.
            if (File.Exists(basePath))
            {
                AddFile(basePath, zips, zipFolderName);
            }
            else
            {
                string[] files = Directory.GetFiles(basePath);
                foreach (string fileName in files)
                {
                    AddFile(fileName, zips, zipFolderName);
                }

                files = Directory.GetDirectories(basePath);
                foreach (string directory in files)
                {
                    CompressFolder(directory, zips, zipFolderName);
                }
            }
        }
        private static void AddFile(string fileName, ZipOutputStream zips, string zipFolderName)
        {
            // Files that no longer exist when reached are skipped without an error.
            if (File.Exists(fileName))
            {
                CreateZipFile(fileName, zips, zipFolderName);
            }
        }
        /// <summary>
        /// 压缩文件
        /// </summary>
        /// <param name="fileToZip">要压缩的文件</param>
        /// <param name="zips">压缩输出流</param>
        /// <param name="zipFolderName">压缩包内路径需要去掉的部分</param>
        private static void CreateZipFile(string fileToZip, ZipOutputStream zips, string zipFolderName)
        {
            try
            {
                FileStream fs = new FileStream(fileToZip, FileMode.Open, FileAccess.Read);

                string inkeyfileName = string.Empty;
                if (zipFolderName.Length > 0)
                {
                    // With zipFolderName "certs\out", the path "D:\certs\out\a\b.txt" becomes
                    // "D:\\a\b.txt" after Replace and "\a\b.txt" after Substring(3). The loop
                    // below then strips the leading backslash to give "a\b.txt".
                    inkeyfileName = fileToZip.Replace(zipFolderName, "").Substring(3);
                }
                while (inkeyfileName.StartsWith("\\")) inkeyfileName = inkeyfileName.Substring(1);

                ZipEntry entry = new ZipEntry(inkeyfileName);
                zips.PutNextEntry(entry);

                // The file is copied in 16 KB blocks. The first read happens before the loop, and
                // the loop keeps reading until the running total reaches the file length.
                byte[] buffer = new byte[16 * 1024];
                int sizeRead = 0;
                sizeRead = fs.Read(buffer, 0, buffer.Length);
                zips.Write(buffer, 0, sizeRead);
                try
                {
                    while (sizeRead < fs.Length)
                    {
                        int readResult = fs.Read(buffer, 0, buffer.Length);
                        zips.Write(buffer, 0, readResult);
                        sizeRead += readResult;
                    }
                }
                catch (Exception eError)
                {

                    throw eError;
                }
                fs.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Extracts zipDirectoryPath into unZipDirecotyPath and uses Password only when it is
        /// non-empty. Existing files with the same names are overwritten by File.Create.
        /// </summary>
        public void UnZipDirectory(string zipDirectoryPath, string unZipDirecotyPath, string Password)
        {
            // Trailing backslashes are trimmed so that joined paths get exactly one separator;
            // "E:\out\\" becomes "E:\out".
            while (unZipDirecotyPath.LastIndexOf("\\") + 1 == unZipDirecotyPath.Length)
            {
                unZipDirecotyPath = unZipDirecotyPath.Substring(0, unZipDirecotyPath.Length - 1);
            }
            using (ZipInputStream zipInStream = new ZipInputStream(File.OpenRead(zipDirectoryPath)))
            {
                if (Password != null && Password.Length > 0)
                {
                    zipInStream.Password = Password;
                }

                ZipEntry entry = null;
                while ((entry = zipInStream.GetNextEntry()) != null)
                {
                    // Entries whose resolved path lies outside the target folder, such as names
                    // containing "..\", are skipped without writing anything.
                    if (!IsInsideDirectory(unZipDirecotyPath, unZipDirecotyPath + "\\" + entry.Name))
                    {
                        continue;
                    }
                    string directoryName = Path.GetDirectoryName(entry.Name);
                    string fileName = Path.GetFileName(entry.Name);

                    //this allows empty directories in the zip file structure
                    if (!string.IsNullOrEmpty(directoryName))
                    {
                        // Creates the entry's folder path even for folder-only entries, so empty
                        // folders in the archive are reproduced.
                        Directory.CreateDirectory(unZipDirecotyPath + "\\" + directoryName);
                    }
                    //this creates the actual files if the entry is a directory then it has no content to resize
                    if (!string.IsNullOrEmpty(fileName))
                    {
                        // Entries with a compressed size of 0 are skipped, so no file is created
                        // for them.
                        if (entry.CompressedSize == 0)
                        {
                            continue;
                        }
                        if (entry.IsDirectory)
                        {
                            directoryName = Path.GetDirectoryName(unZipDirecotyPath + "\\" + entry.Name);
                            Directory.CreateDirectory(directoryName);
                        }
                        else
                        {
                            if (!Directory.Exists(unZipDirecotyPath))
                            {
                                Directory.CreateDirectory(unZipDirecotyPath);
                            }
                        }

                        using (FileStream fileStream = File.Create(unZipDirecotyPath + "\\" + entry.Name))
                        {
                            while (true)
                            {
                                // Reads the entry in blocks into the shared 2 KB buffer until Read
                                // returns 0 at the end of the entry.
                                int size = zipInStream.Read(buffer, 0, buffer.Length);
                                //each block is 2kb in size
                                if (size > 0)
                                {
                                    fileStream.Write(buffer, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        private static bool IsInsideDirectory(string baseDir, string path)
        {
            // Both paths are normalized with GetFullPath, and the root is forced to end with a
            // separator so "C:\out" does not match "C:\output\x.txt". The prefix test ignores
            // case. For example, base "C:\out" with entry "..\x.txt" resolves to "C:\x.txt", which
            // fails the test.
            string root = Path.GetFullPath(baseDir + "\\");
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

    }
}
