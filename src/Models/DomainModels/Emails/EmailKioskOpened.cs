/*
 * Smallest email model implementing IEmailBase: only the machine name, a timestamp kept in
 * ErrorOccuredOn and the recipients, copied from the constructor.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.Emails
{
    public class EmailKioskOpened : IEmailBase
    {

        public EmailKioskOpened(string machineName,DateTime errorOccuredOn, String[] recipients)
        {
            MachineName = machineName;
            ErrorOccuredOn = errorOccuredOn;
            Recipients = recipients;
        }

        public String MachineName { get; set; }

        public String[] Recipients { get; set; }

        public DateTime ErrorOccuredOn { get; set; }
    }
}
