/*
 * Two culture codes with en-US first, the reverse of the order in AppLocales.
 */
namespace mirovan.SecGate.Core.Enums
{
    public static class AvailableLanguages
    {
        public static string[] LanguageIsoCodes = { "en-US", "de-DE" };
    }
}
