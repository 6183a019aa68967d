using System;
using System.IO;

namespace OneClickShipLib
{
	/// <summary>
	/// The rest of Defs (OCSDefs.cs holds the file-name constants): the application id and the
	/// folders and files the program keeps under the data folder (SettingsModel.DataPath).
	/// </summary>
	public partial class Defs
	{
		public const string AppID = AppFolderName;

		public enum ApplicationFolders
		{
			Logs,
			Config,
			Download,
			DirectPrint
		}

		public enum ApplicationFiles
		{
			UIConfig,
			License,
			LibConfig,
			PrinterConfig,
			PreDefinedDispatchersFile,
			ImportDispatchersFile,
			ImportPartnersServicesFile
		}

		public const string UIConfigFile = "ocsui.config";
		public const string LicenseFile = "license.xml";

		/// <summary>
		/// The folder's name under the data folder. Config is the data folder itself, so its name
		/// is empty.
		/// </summary>
		public static string GetFolderName(ApplicationFolders folder)
		{
			switch (folder)
			{
				case ApplicationFolders.Logs:
					return "Logs";
				case ApplicationFolders.Config:
					return string.Empty;
				case ApplicationFolders.Download:
					return "Download";
				case ApplicationFolders.DirectPrint:
					return "DirectPrint";
				default:
					throw new NotImplementedException("GetFolderName is not implemented for " + folder.ToString());
			}
		}

		/// <summary>
		/// Full path of one of the program's files under SettingsModel.DataPath. The downloaded
		/// dispatcher definitions lie in the Download folder, the rest in the data folder itself.
		/// </summary>
		public static string GetApplicationFile(ApplicationFiles file)
		{
			string dataPath = Settings.SettingsModel.DataPath ?? string.Empty;
			switch (file)
			{
				case ApplicationFiles.UIConfig:
					return Path.Combine(dataPath, UIConfigFile);
				case ApplicationFiles.License:
					return Path.Combine(dataPath, LicenseFile);
				case ApplicationFiles.LibConfig:
					return Path.Combine(dataPath, FileConfig);
				case ApplicationFiles.PrinterConfig:
					return Path.Combine(dataPath, PrinterConfig);
				case ApplicationFiles.PreDefinedDispatchersFile:
					return Path.Combine(dataPath, PreDefinedDispatchersFile);
				case ApplicationFiles.ImportDispatchersFile:
					return Path.Combine(dataPath, GetFolderName(ApplicationFolders.Download), ImportDispatchersFile);
				case ApplicationFiles.ImportPartnersServicesFile:
					return Path.Combine(dataPath, ImportPartnersServicesFile);
				default:
					throw new NotImplementedException("GetApplicationFile is not implemented for " + file.ToString());
			}
		}
	}
}
