/*
 * Lowercase topic strings. NoInfections and InfectionsFound map to "clean" and "infected", not to
 * their own names.
 */
namespace mirovan.SecGate.Core.Enums
{
    public class ScanResultTopics
    {
        public const string Running = "running";

        public const string NoInfections = "clean";

        public const string InfectionsFound = "infected";

        public const string ScanFailed = "failed";
    }
}
