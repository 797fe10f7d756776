namespace mirovan.SecGate.Core.Enums.Configuration
{
    /// <summary>
    /// Configuration of a relay controller with two relays that can be turned on by default.
    /// </summary>
    public class DualRelayConfiguration
    {
        /// <summary>
        /// The two flags give each relay's default state; host, port and uid are stored unchecked.
        /// </summary>
        public DualRelayConfiguration(string controllerHost, int controllerPort, string uid, bool isFirstTurnedOn, bool isSecondTurnedOn)
        {
            ControllerHost = controllerHost;
            ControllerPort = controllerPort;
            Uid = uid;
            IsFirstTurnedOnByDefault = isFirstTurnedOn;
            IsSecondTurnedOnByDefault = isSecondTurnedOn;
        }

        public string ControllerHost { get; protected set; }

        public int ControllerPort { get; protected set; }

        public string Uid { get; protected set; }

        public bool IsFirstTurnedOnByDefault { get; protected set; }

        public bool IsSecondTurnedOnByDefault { get; protected set; }
    }
}
