namespace OneClickShipLib.Controllers
{
    #region Directives
    using System.Security.Cryptography;
    using OneClickShipLib.Controllers;

    #endregion

    /// <summary>
    /// Capabilities that some licenses has, both requrieing some DLLs / GUI code.
    /// </summary>
    public enum LicenseCapabilities : int
    {
        /// <summary>
        /// Values run from 0 in declaration order, so inserting a member renumbers every member
        /// after it.
        /// </summary>
        AddCustomDispatcherMapping,
        CloneDispatcherMapping,
        EditCustomDispatcherMapping,
        DeleteCustomDispatcherMapping,
        ImportDispatcherMappings,
        ExportDispatcherMappings,
        CustomsDeclaration,
        GodFather,
        DispatcherDefinitions = ExportDispatcherMappings
    }

}
