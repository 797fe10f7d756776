namespace mirovan.SecGate.Core.Security
{
    /// <summary>
    /// Public and private key of one RSA key pair, as made by ISecurityProvider.CreateRsaKeyPair.
    /// </summary>
    public class RsaKeyPair
    {
        public string PublicKey { get; set; }
        public string PrivateKey { get; set; }
    }
}
