namespace OneClickShipLib
{
	public partial class Defs
	{//Holds global definitions
		public const string FileConfig = "ocslib.config";
		public const string PrinterConfig = "ocsPrinter.config";
		public const string PreDefinedDispatchersFile = "predefineddispatchers.xml";
		/// <summary>
		/// The URI ends in the same file name as ImportDispatchersFile. It lies on the maker's
		/// download server, the update server of the UpdateServerURI setting.
		/// </summary>
		public static string PRECONFIGURED_DISPATCHERS_URI => new System.Uri(BELNOLIO.WebUpdating.UpdateController.Instance.ServerUri, "oneclickship/importdispatchers.xml").AbsoluteUri;
		public const string ImportDispatchersFile = "importdispatchers.xml";
		public const string ImportPartnersServicesFile = "importpartnersservices.json";
		/// <summary>
		/// These two are single folder names with no separators, not full paths.
		/// </summary>
		public const string AppFolderName = "OneClickShip";
		public const string CompanyFolderName = "DraraLix";
	}
}
