/*
 * Email data implementing IEmailBase for a single error: the machine name, the error message text,
 * when it occurred and the recipients, all copied from the constructor arguments.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.Emails
{
    public class EmailError : IEmailBase
    {

        public EmailError(string machineName, String errorMessage, DateTime errorOccuredOn, String[] recipients)
        {
            MachineName = machineName;
            ErrorMessage = errorMessage;
            ErrorOccuredOn = errorOccuredOn;
            Recipients = recipients;
        }

        public String MachineName { get; set; }

        public String ErrorMessage { get; set; }

        public String[] Recipients { get; set; }
        
        public DateTime ErrorOccuredOn { get; set; }
    }
}
