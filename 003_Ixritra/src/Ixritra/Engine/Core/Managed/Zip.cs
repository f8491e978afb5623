using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace Ixritra.Engine.Core.Managed
{
    /// <summary>
    /// Static helpers that pack a folder or a single file into a ZIP archive and unpack one,
    /// reporting failure through a message instead of an exception.
    /// </summary>
    public static class Zip
    {
        /// <summary>
        /// Create a ZIP archive
        /// </summary>
        /// <exception cref="InvalidOperationException"></exception>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="UnauthorizedAccessException"></exception>
        /// <exception cref="PathTooLongException"></exception>
        /// <exception cref="DirectoryNotFoundException"></exception>
        /// <exception cref="NotSupportedException"></exception>
        /// <exception cref="IOException"></exception>
        /// <exception cref="ObjectDisposedException"></exception>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        private static void AddFilesToZip(ZipArchive zip, string baseDirectory, string fileMask, bool recurseIntoSubFolders)
        {
            var directory = new DirectoryInfo(baseDirectory);
            var files = directory.GetFiles(fileMask, recurseIntoSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

            foreach (var file in files)
            {
                // We need to specify the full path in the archive, not in the base directory adn then some folder name
                var entryName = file.FullName.Replace(baseDirectory, "").TrimStart(Path.DirectorySeparatorChar);
                // An empty entry name would produce a nameless entry, so the bare file name is
                // used instead.
                if (entryName.Length == 0)
                {
                    entryName = Path.GetFileName(file.FullName);
                }
                zip.CreateEntryFromFile(file.FullName, entryName);
            }
        }

        /// <summary>
        /// Returns true if the archive was created.
        /// Returns false and sets the error message if there was an error.
        /// </summary>
        public static bool CreateZipArchiveReturnTrueIfSuccessful(string zipFileName, string dirOrFileToZip, string fileMaskIfDirectory, bool recurseIntoSubFolders, ref string errorMessageIfUnsuccessful)
        {
            try
            {
                // We need to create a temp file in the target directory, otherwise we are not allowed to move from one directory to the other
                var tempDirName = Path.GetDirectoryName(zipFileName);
                var path = "";

                // A fresh GUID is drawn until the name collides with neither an existing folder
                // nor an existing file in the target directory.
                do
                {
                    var guid = Guid.NewGuid();
                    var guidStr = guid.ToString();
                    path = Path.Combine(tempDirName, guidStr);
                }
                while (Directory.Exists(path) || File.Exists(path));

                // The folder is created next to the ZIP file and is removed again once the archive
                // has been written.
                Directory.CreateDirectory(path);//create this temp directory

                try
                {
                // FileMode.Create truncates any existing archive of the same name before the new
                // entries are written.
                using (var zipFileStream = new FileStream(zipFileName, FileMode.Create))
                {
                    // Update mode lets the archive be read and written through the same stream.
                    // The false argument means disposing the archive also closes the file stream,
                    // and UTF-8 is used to encode entry names.
                    using (var archive = new ZipArchive(zipFileStream, ZipArchiveMode.Update, false, Encoding.UTF8))
                    {
                        //Check to see if it is a directory or file we are zipping up.
                        if (Directory.Exists(dirOrFileToZip))
                        {
                            //Ensure no file mask was provided
                            if (string.IsNullOrEmpty(fileMaskIfDirectory) || fileMaskIfDirectory == "*" || fileMaskIfDirectory == "*.*")
                            {
                                // An empty mask and both "match everything" forms are normalised
                                // to "*", so all files are picked up.
                                fileMaskIfDirectory = "*";
                            }

                            //it is a directory, so we need to zip from here
                            string direct = Path.GetFullPath(dirOrFileToZip);
                            AddFilesToZip(archive, direct, fileMaskIfDirectory, recurseIntoSubFolders);

                        }
                        else
                        {
                            //Otherwise, it is a single file.
                            archive.CreateEntryFromFile(dirOrFileToZip, Path.GetFileName(dirOrFileToZip));
                        }
                    }
                }
                }
                finally
                {
                    Directory.Delete(path);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one thrown partway through, ends in false. A partly
                // written archive file may be left on disk.
                errorMessageIfUnsuccessful = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true if the archive was extracted.
        /// Returns false and sets the error message if there was an error.
        /// </summary>
        public static bool ExtractZipArchiveReturnTrueIfSuccessful(string zipFileName, string directoryToExtractTo, ref string errorMessageIfUnsuccessful)
        {
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipFileName))
                {
                    // Files that already exist in the destination folder are overwritten.
                    string root = Path.GetFullPath(directoryToExtractTo + Path.DirectorySeparatorChar);
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                        if (!target.StartsWith(root, StringComparison.Ordinal))
                            throw new IOException("Entry " + entry.FullName + " lies outside " + directoryToExtractTo);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        if (entry.Name.Length > 0)
                            entry.ExtractToFile(target, true);
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessageIfUnsuccessful = ex.Message;
                return false;
            }

            return true;
        }
    }
}
