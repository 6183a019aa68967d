/*
 * Maps a settable work folder to fixed import and export subfolders, and moves or copies files
 * between them as they pass through processing stages. Every stage path is built from the static
 * work folder. Until SetWorkFolder runs, that folder is empty and the built paths begin with a
 * bare backslash. CreateProfileFileStructure creates the import tree up front, while the move and
 * copy methods create export folders on demand. Application folders hang off the common data
 * directory, and CleanUpFiles clears aged files from the direct-print folder before reloading
 * shipment ids from PDF files.
 */
using CalraNor.Logging;
using CalraNor.Models;
using log4net;
using OneClickShip.Models;
using System;
using System.IO;
using System.Reflection;
using CalraNor.Helpers;

namespace OneClickShip.Helpers {
    public class FilesystemHelper {
        public static string GetDefaultLogFilename() {
            var filepath = FilesystemHelper.GetApplicationFolder(Defs.ApplicationFolders.Logs);
            var filename = "log.txt";
            return Path.Combine(filepath, filename);
        }
        public static string GetExecutingFolder() {
            // CodeBase is a file URI; LocalPath turns it into a plain path before its directory is
            // taken.
            var l_codeBase = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(l_codeBase.LocalPath);
        }
        /// <summary>
        /// This folder is shared by every path builder below and stays empty until SetWorkFolder is
        /// called.
        /// </summary>
        static string workfolder = string.Empty;
        public static string GetWorkFolder() {
            return workfolder;
        }
        public static void SetWorkFolder(string folder) {
            LogController.Instance.AddEventDebug("SetWorkFolder", "Changes workfolder to: " + folder);
            workfolder = folder;
        }
        /// <summary>
        /// Each stage appends a fixed subpath under export. For example, work folder C:\w with
        /// Skickas gives C:\w\export\skickas. EjSkickat maps to the directory ej_skickade, and an
        /// enum value without a case throws.
        /// </summary>
        public static string GetExportFolder(ExportWorkFolders wf) {
            var folder = GetWorkFolder();
            switch (wf) {
                case ExportWorkFolders.Felaktiga:
                    return folder + "\\export\\felaktiga";
                case ExportWorkFolders.Obehandlade:
                    return folder + "\\export\\obehandlade";
                case ExportWorkFolders.Omvandlade:
                    return folder + "\\export\\omvandlade";
                case ExportWorkFolders.Omvandlas:
                    return folder + "\\export\\omvandlas";
                case ExportWorkFolders.Skickas:
                    return folder + "\\export\\skickas";
                case ExportWorkFolders.Skickat:
                    return folder + "\\export\\skickat";
                case ExportWorkFolders.EjSkickat:
                    return folder + "\\export\\ej_skickade";
                default:
                    throw new Exception("Not yet implemented folder:  " + wf.ToString());
            }
        }
        /// <summary>
        /// Same scheme under import; Aborted maps to the directory avbrutna.
        /// </summary>
        public static string GetImportFolder(ImportWorkFolders wf) {
            var folder = GetWorkFolder();
            switch (wf) {
                case ImportWorkFolders.Behandlade:
                    return folder + "\\import\\behandlade";
                case ImportWorkFolders.Felaktiga:
                    return folder + "\\import\\felaktiga";
                case ImportWorkFolders.Hamtas:
                    return folder + "\\import\\hamtas";
                case ImportWorkFolders.Obehandlade:
                    return folder + "\\import\\obehandlade";
                case ImportWorkFolders.Omvandlade:
                    return folder + "\\import\\omvandlade";
                case ImportWorkFolders.Aborted:
                    return folder + "\\import\\avbrutna";
                default:
                    throw new Exception("Not yet implemented folder:  " + wf.ToString());
            }
        }

        /// <summary>
        /// These are the stages of an exported file; GetExportFolder maps each one to its
        /// directory.
        /// </summary>
        public enum ExportWorkFolders {
            Skickat,
            Felaktiga,
            Skickas,
            Omvandlas,
            Omvandlade,
            EjSkickat,
            Obehandlade
        }

        /// <summary>
        /// These are the stages of an imported file; GetImportFolder maps each one to its
        /// directory.
        /// </summary>
        public enum ImportWorkFolders {
            Behandlade,
            Felaktiga,
            Hamtas,
            Obehandlade,
            Omvandlade,
            Aborted
        }

        /// <summary>
        /// Only the import tree is created here, with the parent folder listed first; folders that
        /// already exist are left alone.
        /// </summary>
        public static void CreateProfileFileStructure() {
            var folder = FilesystemHelper.GetWorkFolder();
            string[] pathes = {
                                  folder + "\\import",
                                  FilesystemHelper.GetImportFolder(ImportWorkFolders.Behandlade),
                                  FilesystemHelper.GetImportFolder(ImportWorkFolders.Felaktiga),
                                  FilesystemHelper.GetImportFolder(ImportWorkFolders.Hamtas),
                                  FilesystemHelper.GetImportFolder(ImportWorkFolders.Obehandlade),
                                  FilesystemHelper.GetImportFolder(ImportWorkFolders.Omvandlade),
                                  FilesystemHelper.GetImportFolder(ImportWorkFolders.Aborted)
                              };
            foreach (var path in pathes) {
                if (!Directory.Exists(path)) {
                    Directory.CreateDirectory(path);
                }
            }
        }

        /// <summary>
        /// The file keeps its name and lands in the stage folder, which is created first if it is
        /// absent.
        /// </summary>
        public static void MoveToFolder(string filetosend, ExportWorkFolders topath) {
            try {
                var folder = GetExportFolder(topath);

                if (!Directory.Exists(folder)) {
                    Directory.CreateDirectory(folder);
                }

                folder = Path.Combine(folder, Path.GetFileName(filetosend));
                // File.Move fails when the target exists, so an existing file of the same name is
                // deleted first and thereby replaced.
                if (File.Exists(folder)) {
                    File.Delete(folder);
                }
                LogController.Log.Debug("-- Moving --");
                LogController.Log.Debug(filetosend);
                LogController.Log.Debug(folder);
                File.Move(filetosend, folder);
            }
            catch (Exception ex) {
                // Failures are logged at debug level and rethrown with throw, so callers still see
                // the original exception and stack trace.
                LogController.Log.Debug("MoveToFolder", ex);
                throw;
            }
        }

        public static void MoveToFolder(string filetosend, ImportWorkFolders topath) {
            try {
                var folder = GetImportFolder(topath);

                if (!Directory.Exists(folder)) {
                    Directory.CreateDirectory(folder);
                }

                // Unlike the export overload, this path is joined with a literal backslash rather
                // than Path.Combine.
                folder = folder + "\\" + Path.GetFileName(filetosend);
                LogController.Log.Debug(String.Format("Flyttar fil {0:s} till {1:s}", filetosend, folder));
                if (File.Exists(folder)) {
                    LogController.Log.Debug(String.Format("Tar bort fil {0:s}", folder));
                    File.Delete(folder);
                }
                LogController.Log.Debug("-- Moving --");
                LogController.Log.Debug(filetosend);
                LogController.Log.Debug(folder);
                File.Move(filetosend, folder);
            }
            catch (Exception ex) {
                LogController.Log.Debug("MoveToFolder", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies the file under a new name and leaves the source in place. An existing target of
        /// that name is deleted first, because File.Copy without overwrite throws.
        /// </summary>
        public static void CopyTempFileToFolder(string filetosend, string newname, ExportWorkFolders topath) {
            try {
                var folder = GetExportFolder(topath);

                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(folder);
                folder = folder + "\\" + newname;

                if (File.Exists(folder)) {
                    File.Delete(folder);
                }
                LogController.Log.Debug("-- Copying --");
                LogController.Log.Debug(filetosend);
                LogController.Log.Debug(folder);
                File.Copy(filetosend, folder);
            }
            catch (Exception ex) {
                LogController.Log.Debug("CopyTempFileToFolder", ex);
                throw;
            }
        }

        /// <summary>
        /// This works like the copy above but moves the file, so the source is gone afterwards.
        /// </summary>
        public static void MoveTempFileToFolder(string filetosend, string newname, ExportWorkFolders topath) {
            try {
                var folder = GetExportFolder(topath);
                Directory.CreateDirectory(folder);
                folder = folder + "\\" + newname;
                if (File.Exists(folder)) {
                    File.Delete(folder);
                }
                LogController.Log.Debug("-- Moving --");
                LogController.Log.Debug(filetosend);
                LogController.Log.Debug(folder);
                File.Move(filetosend, folder);
            }
            catch (Exception ex) {
                LogController.Log.Debug("MoveTempFileToFolder", ex);
                throw;
            }
        }

        /// <summary>
        /// Logs, Download and DirectPrint resolve to a named subfolder of the common data
        /// directory. Config resolves to that directory itself, and the folder name looked up for
        /// it is not used.
        /// </summary>
        internal static string GetApplicationFolder(Defs.ApplicationFolders folder) {
            string foldername = string.Empty;
            switch (folder) {
                case Defs.ApplicationFolders.Logs:
                    foldername = Defs.GetFolderName(folder);
                    return Path.Combine(EnvironmentHelper.GetCommonDataDir(), foldername);
                case Defs.ApplicationFolders.Config:
                    foldername = Defs.GetFolderName(folder);
                    return EnvironmentHelper.GetCommonDataDir();
                case Defs.ApplicationFolders.Download:
                    foldername = Defs.GetFolderName(folder);
                    return Path.Combine(EnvironmentHelper.GetCommonDataDir(), foldername);
                case Defs.ApplicationFolders.DirectPrint:
                    foldername = Defs.GetFolderName(folder);
                    return Path.Combine(EnvironmentHelper.GetCommonDataDir(), foldername);
                default:
                    throw new NotImplementedException("GetApplicationFolder is not implemented for " + folder.ToString());
            }
        }

        internal static void CleanUpFiles() {
            // A value of zero or less disables deletion; the shipment id reload below runs either
            // way.
            if (Properties.Settings.Default.MaxFileAgeInDays > 0) {
                LogController.Log.Info("Rensar gamla filer");
                // Example: a setting of 30 gives now minus 30 days as the cutoff, which is handed
                // to the removal call together with the single direct-print folder.
                var DeletedBeforeDate = DateTime.Now.AddDays(-1 * Math.Abs(Properties.Settings.Default.MaxFileAgeInDays));

                var folder = GetApplicationFolder(Defs.ApplicationFolders.DirectPrint);
                string[] folders = { folder };
                CalraNor.Helpers.FileSystemHelper.FileRemoveByCreationDate(DeletedBeforeDate, folders);
            }
            LogController.Log.Info("Läser in sändningsnummer för pdf filer.");
            OneClickShipLib.Models.PDFFiles.LoadShipmentIdsFromPDFFiles();
        }
    }
}
