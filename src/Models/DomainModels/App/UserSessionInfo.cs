/*
 * Pairs a user name with the number of sessions that user has; the constructor copies both values
 * unchanged.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public class UserSessionInfo
    {
        public string Username { get; set; }
        public Int32 AmountOfSessions { get; set; }

        public UserSessionInfo(string userName, int sessionCount)
        {
            Username = userName;
            AmountOfSessions = sessionCount;
        }
    }
}
