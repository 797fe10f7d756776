/*
 * Reply status codes with explicit numbers and Description keys made of RpcResponseStatus_ plus
 * the member name. The numbers resemble HTTP codes but have their own meanings: NotFound is 400,
 * UserNotAuthorized is 404 and AccessDenied is 423. Map them by member, not by HTTP convention. No
 * member is 0, so a default value has no name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Models.DomainModels.App
{
    public enum RpcResponseStatus
    {
        [Description("RpcResponseStatus_Processing")]
        Processing = 102,

        [Description("RpcResponseStatus_OK")]
        OK = 200,

        [Description("RpcResponseStatus_NotFound")]
        NotFound = 400,

        [Description("RpcResponseStatus_AccessTokenInvalidOrExpired")]
        AccessTokenInvalidOrExpired = 401,

        [Description("RpcResponseStatus_RefreshTokenInvalidOrExpired")]
        RefreshTokenInvalidOrExpired = 402,

        [Description("RpcResponseStatus_UsernameOrPasswordInvalid")]
        UsernameOrPasswordInvalid = 403,

        [Description("RpcResponseStatus_UserNotAuthorized")]
        UserNotAuthorized = 404,

        [Description("RpcResponseStatus_RequestTimeout")]
        RequestTimeout = 408,

        [Description("RpcResponseStatus_AccessDenied")]
        AccessDenied = 423,

        [Description("RpcResponseStatus_Error")]
        Error = 500
    }
}
