/*
 * Two locales: German is 0 and English is 1, by declaration order.
 */
namespace mirovan.SecGate.Core.Enums
{
    public enum AppLocales
    {
        German, English
    }
}
