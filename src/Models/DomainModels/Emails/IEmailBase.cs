/*
 * Requires only a settable string array of recipients.
 */
namespace mirovan.SecGate.Core.Models.DomainModels.Emails
{
    public interface IEmailBase
    {
        string[] Recipients { get; set; }
    }
}
