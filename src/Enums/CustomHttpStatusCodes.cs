namespace mirovan.SecGate.Core.Enums
{
    /// <summary>
    /// Most values match standard HTTP codes; InvalidOperation uses 420, which is not a standard
    /// code.
    /// </summary>
    public enum CustomHttpStatusCodes
    {
        // 400 -> Invalid Request Parameter
        BadRequest = 400,

        // 401 -> Not Authorized
        NotAuthorized = 401,

        // 403 -> Forbidden
        Forbidden = 403,

        // 500 -> Internal server error
        InternalServerError = 500,

        // Operation not valid for current state
        InvalidOperation = 420
    }
}
