namespace mirovan.SecGate.Core.Exceptions
{
    public class PsScriptConfigurationNotFound : CustomException
    {
        /// <summary>
        /// The interpolated literal always yields the same text.
        /// </summary>
        public PsScriptConfigurationNotFound(string psScriptType) : base(
            $"The {"PSScript Type"} is missing in the App.config .  ({psScriptType})")
        {

        }
    }
}
