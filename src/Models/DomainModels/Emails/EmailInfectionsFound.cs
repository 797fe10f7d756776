/*
 * Email data implementing IEmailBase that reports infections; besides machine name, message, time
 * and recipients, it carries two separate lists, Infections and Errors. The constructor stores the
 * lists by reference, so later changes to the caller's lists show up here.
 */
using System;
using System.Collections.Generic;

namespace mirovan.SecGate.Core.Models.DomainModels.Emails
{
    public class EmailInfectionsFound : IEmailBase
    {

        public EmailInfectionsFound(string machineName, String errorMessage, DateTime errorOccuredOn, List<String> infections, List<String> errors, String[] recipients)
        {
            MachineName = machineName;
            ErrorMessage = errorMessage;
            ErrorOccuredOn = errorOccuredOn;
            Recipients = recipients;
            Infections = infections;
            Errors = errors;
        }

        public String MachineName { get; set; }

        public String ErrorMessage { get; set; }

        public String[] Recipients { get; set; }

        public List<String> Infections { get; set; }

        public List<String> Errors { get; set; }

        public DateTime ErrorOccuredOn { get; set; }
    }
}
