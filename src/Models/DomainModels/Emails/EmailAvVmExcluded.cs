/*
 * Email data implementing IEmailBase that lists the AvNames involved for one machine, together
 * with the recipients and the time stored in ErrorOccuredOn; the constructor copies each argument
 * unchanged.
 */
using System;
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.Emails
{
    public class EmailAvVmExcluded : IEmailBase
    {
        public EmailAvVmExcluded(string machineName, List<string> avNames, DateTime errorOccuredOn, String[] recipients)
        {
            MachineName = machineName;
            AvNames = avNames;
            ErrorOccuredOn = errorOccuredOn;
            Recipients = recipients;
        }

        public String MachineName { get; set; }

        public List<string> AvNames { get; set; }

        public String[] Recipients { get; set; }

        public DateTime ErrorOccuredOn { get; set; }
    }
}
