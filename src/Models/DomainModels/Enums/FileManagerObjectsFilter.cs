/*
 * FileManagerObjectTypes is a flag set, so Users | Groups is 3; the filter enum is a single
 * choice.
 */
using System;

namespace mirovan.SecGate.Core.Models.DomainModels.Enums
{
    [Flags]
    public enum FileManagerObjectTypes
    {
        None = 0,

        Users = 1,

        Groups = 2
    }

    public enum FileManagerObjectsFilter
    {
        All,

        Mine,

        Others
    }
}
