/*
 * Owns one temporary file: the constructor creates an empty file with Path.GetTempFileName, and
 * the finalizer deletes whatever file Filename points to at that time, ignoring errors. Dispose is
 * empty, so cleanup before finalization needs Delete.
 */
using System;
using System.IO;

namespace CalraNor.Utils
{
    public sealed class FileResource : IDisposable
    {
        public FileResource()
        {
            filename = Path.GetTempFileName();
        }

        ~FileResource()
        {
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch
                {
                }
            }
        }
        string filename;
        public string Filename
        {
            get
            {
                return filename;
            }
            set
            {
                filename = value;
            }
        }

        public void Dispose()
        {
        }

        public void ChangeExtension(string v)
        {
            var oldfilename = filename;

            // For example, "tmp1A.tmp" with "xml" becomes "tmp1A.xml" in the same folder;
            // File.Move throws if that name already exists.
            filename = Path.ChangeExtension(filename, v);

            File.Move(oldfilename, filename);
        }

        public void Delete()
        {
            File.Delete(filename);
        }

        public void Rename(string name)
        {
            var newfilepath = Path.Combine(Path.GetDirectoryName(filename), name);

            File.Move(filename, newfilepath);

            filename = newfilepath;
        }
    }
}
