/*
 * Message object carrying one flag that tells whether a menu button should be active.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class ActivateMenuButtonMessage
    {
		public bool IsButtonActive { get; set; }

		public ActivateMenuButtonMessage(bool isButtonActive)
		{
			IsButtonActive = isButtonActive;
		}
    }
}
