using System;

namespace mirovan.SecGate.Core.Enums.Configuration
{
    /// <summary>
    /// Configuration helper for accessing the command channel.
    /// </summary>
    public class CommandChannelConfig
    {
        /// <summary>
        /// Public mutable field, not set by the constructor, so it stays null until a caller
        /// assigns it.
        /// </summary>
        public string _replyQueueName;

        /// <summary>
        /// Public key of the server, that was used to encrypt communication
        /// </summary>
        public string ServerRsaPublicKey { get; private set; }

        // global rpc queue name. each command that is sent at first will be sent to that queue. commands can only be processed
        // if sent correctly.
        public string RpcQueueName { get; private set; }

        /// <summary>
        /// seconds until the Rpc (remote procedure call) gets a timeout.
        /// </summary>
        public int RpcCallTimeout { get; private set; }

        /// <summary>
        /// Passes the rpc call timeout as a string, e.g. to be put as a header element for Reply-to
        /// </summary>
        public string RpcCallTimeoutAsHeaderAttribute
        {
            // Convert.ToString uses the current culture, which gives plain digits for an int, e.g.
            // 30 becomes "30".
            get { return Convert.ToString(RpcCallTimeout); }
        }

        /// <summary>
        /// Set minimal required config for the channel.
        /// </summary>
        /// <param name="serverRsaPublicKey"></param>
        /// <param name="rpcQueueName"></param>
        /// <param name="rpcCallTimeout"></param>
        public CommandChannelConfig(string serverRsaPublicKey, string rpcQueueName, int rpcCallTimeout)
        {
            ServerRsaPublicKey = serverRsaPublicKey;
            RpcQueueName = rpcQueueName;
            RpcCallTimeout = rpcCallTimeout;
        }
    }
}
