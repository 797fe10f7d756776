namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    /// <summary>
    /// Shortcuts for machine module types  
    /// </summary>
    public enum MachineModuleType
    {
        OdroidDirty = 1,

        OdroidClean = 2,

        VmWareEsx = 3,

        // virtual hosts
        ShareVirtualHost = 4,

        AvScanerVirtualHost = 5,

        LogginVirtualHost = 6,

        // other devices
        Firewall = 7,

        Router = 8,
    }
}
