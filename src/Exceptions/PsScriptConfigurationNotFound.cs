/*
 * Reports that a PowerShell script type has no App.config entry, naming the type in parentheses.
 */
namespace mirovan.SecGate.Core.Exceptions
{
    public class PsScriptConfigurationNotFound : CustomException
    {
        public PsScriptConfigurationNotFound(string psScriptType) : base(
            $"The PSScript Type is missing in the App.config .  ({psScriptType})")
        {

        }
    }
}
