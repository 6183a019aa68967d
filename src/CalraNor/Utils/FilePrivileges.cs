/*
 * Adds an allow rule for the Everyone group to an existing file or directory, covering read,
 * write, append, execute, attribute, delete and read-permission rights. This happens only when the
 * process runs as administrator and the path lies outside the Program Files folders.
 * EnsureUserAccess chooses the file or directory path and logs any failure through LogController
 * instead of throwing, while the two Set methods report success as a bool.
 */
using CalraNor.Logging;
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace CalraNor.Utils
{
  public class FilePrivileges
  {
    public static void EnsureUserAccess(string fileOrDirectoryName)
    {
      try
      {
        // Under UAC this is true only in an elevated process, so a normal run changes nothing.
        if (!IsAdministrator())
          return;

        // A path that is neither an existing file nor an existing directory is left alone without
        // a log entry.
        if (File.Exists(fileOrDirectoryName))
        {
          var programfolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToLower();
          var programfolder86 = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86).ToLower();

          // This is a case-insensitive prefix test; relative paths never match and so are
          // processed.
          if (fileOrDirectoryName.ToLower().StartsWith(programfolder) || fileOrDirectoryName.ToLower().StartsWith(programfolder86))
          {
            return;
          }

          if (!SetFileAccessControl(fileOrDirectoryName))
          {
            // Turning false into an exception routes the failure to the catch below, where it is
            // logged.
            throw new Exception("Kunde inte sätta användarrättigheter för filen \"" + fileOrDirectoryName + "\"");
          }

        }
        else if (System.IO.Directory.Exists(fileOrDirectoryName))
        {
          var programfolder = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles).ToLower();
          var programfolder86 = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86).ToLower();

          if (fileOrDirectoryName.ToLower().StartsWith(programfolder) || fileOrDirectoryName.ToLower().StartsWith(programfolder86))
          {
            return;
          }

          if (!SetDirectoryAccessControl(fileOrDirectoryName))
          {
            throw new Exception("Kunde inte sätta användarrättigheter för mappen \"" + fileOrDirectoryName + "\"");
          }
        }
      }
      catch (Exception ex)
      {
        CalraNor.Logging.LogController.Instance.ItemError(
          "Fel när användarrättigheter skulle sättas för \"" + fileOrDirectoryName + "\"",
          ex);
      }
    }

    public static bool IsAdministrator()
    {
      var identity = WindowsIdentity.GetCurrent();
      var principal = new System.Security.Principal.WindowsPrincipal(identity);
      return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
    }

    public static bool SetDirectoryAccessControl(string path)
    {
      try
      {
        // Get a DirectorySecurity object that represents the current security settings.
        DirectorySecurity dSecurity = Directory.GetAccessControl(path);

        // Add the FileSystemAccessRule to the security settings. 

        var authority = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        // Without inheritance flags the rule applies to the directory itself only, not to files or
        // subfolders in it. On a directory these bits mean list, create files, create subfolders
        // and traverse. ChangePermissions and TakeOwnership are not granted.
        dSecurity.AddAccessRule(new FileSystemAccessRule(authority,
          FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes | FileSystemRights.ExecuteFile | FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes | FileSystemRights.Delete | FileSystemRights.ReadPermissions | FileSystemRights.Synchronize
          , AccessControlType.Allow));

        // Set the new access settings.
        Directory.SetAccessControl(path, dSecurity);

        return true;
      }
      catch
      {
      }

      // Any failure, such as a missing path or denied access, ends here.
      return false;
    }

    public static bool SetFileAccessControl(string filename)
    {
      try
      {
        // Get a FileSecurity object that represents the current security settings.
        FileSecurity dSecurity = File.GetAccessControl(filename);

        // Add the FileSystemAccessRule to the security settings. 

        var authority = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        // Grants the same rights as for directories; the rule does not allow changing ownership or
        // permissions.
        dSecurity.AddAccessRule(new FileSystemAccessRule(authority,
          FileSystemRights.ReadData | FileSystemRights.WriteData | FileSystemRights.AppendData | FileSystemRights.ReadExtendedAttributes | FileSystemRights.WriteExtendedAttributes | FileSystemRights.ExecuteFile | FileSystemRights.ReadAttributes | FileSystemRights.WriteAttributes | FileSystemRights.Delete | FileSystemRights.ReadPermissions | FileSystemRights.Synchronize
          , AccessControlType.Allow));

        // Set the new access settings.
        File.SetAccessControl(filename, dSecurity);

        return true;
      }
      catch
      {
      }

      return false;
    }
  }
}
