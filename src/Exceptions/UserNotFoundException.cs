/*
 * Reports a user missing from the database, naming the lookup method, which is "Generic" when the
 * caller passes none.
 */
using System;

namespace mirovan.SecGate.Core.Exceptions
{
    [Serializable]
    public class UserNotFoundException : Exception
    {
        public UserNotFoundException(string username, string method = "Generic") : base($"Method: {method} User '{username}' was not found in the database.") { }
    }
}
