/*
 * Two cookie names. They are static readonly, so callers read them at run time instead of copying
 * them at compile time.
 */
namespace mirovan.SecGate.Core.Enums
{
    public static class Cookies
    {
        public static readonly string SelectedLanguage = "mirovan.SecGate.WebClient.selected_language";

        public static readonly string SsoLogin = "mirovan.SecGate.WebClient.sso_login";
    }
}
