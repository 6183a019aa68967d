using System;
using System.IO;
using CalraNor.Logging;

namespace CalraNor.Helpers
{
    public static class FileSystemHelper
    {
        /// <summary>
        /// Deletes the files directly in each folder that were created before the given time.
        /// A file that cannot be deleted is logged and left.
        /// </summary>
        public static void FileRemoveByCreationDate(DateTime createdBefore, string[] folders)
        {
            foreach (var folder in folders)
            {
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                {
                    continue;
                }

                foreach (var file in Directory.GetFiles(folder))
                {
                    if (File.GetCreationTime(file) < createdBefore)
                    {
                        try
                        {
                            File.Delete(file);
                        }
                        catch (Exception ex)
                        {
                            LogController.Instance.ItemError("Kunde inte ta bort filen " + file, ex);
                        }
                    }
                }
            }
        }
    }
}
