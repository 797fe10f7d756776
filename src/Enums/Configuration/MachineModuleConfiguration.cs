/*
 * Carries six minimum counts, one for each module kind. The constructor sets them all together,
 * and the public setters leave them writable afterwards. Nothing checks the values, so zero or
 * negative counts pass through unchanged. The six correspond by name to MachineModuleType values 1
 * to 6; Firewall and Router have no minimum.
 */
namespace mirovan.SecGate.Core.Enums.Configuration
{
    public class MachineModuleConfiguration
    {
        public int MinOdroidDirty { get; set; }

        public int MinOdroidClean { get; set; }

        public int MinVmWareEsx { get; set; }

        public int MinShareVirtualHost { get; set; }

        public int MinAvScanerVirtualHost { get; set; }

        public int MinLogginVirtualHost { get; set; }

        public MachineModuleConfiguration(int minOdroidDirty, int minOdroidClean, int minVmWareEsx, int minShareVirtualHost, int minAvScanerVirtualHost, int minLogginVirtualHost)
        {
            MinOdroidDirty = minOdroidDirty;
            MinOdroidClean = minOdroidClean;
            MinVmWareEsx = minVmWareEsx;
            MinShareVirtualHost = minShareVirtualHost;
            MinAvScanerVirtualHost = minAvScanerVirtualHost;
            MinLogginVirtualHost = minLogginVirtualHost;
        }
    }
}
