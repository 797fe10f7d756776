namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    /// <summary>
    /// Defines types of system modules like MachineModules, Router etc.
    /// </summary>
    public enum SystemModules
    {
        Router = 0,

        RpiClean = 1,

        RpiDirty = 2,

        VirtualHost = 3
    }
}
