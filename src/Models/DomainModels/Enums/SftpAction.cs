/*
 * None, Downloading and Uploading. Each Description is DGP_Button_Cancel_Action_ plus the member
 * name.
 */
using System.ComponentModel;

namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    public enum SftpAction
    {
        [Description("DGP_Button_Cancel_Action_None")]
        None,

        [Description("DGP_Button_Cancel_Action_Downloading")]
        Downloading,

        [Description("DGP_Button_Cancel_Action_Uploading")]
        Uploading
    }
}
