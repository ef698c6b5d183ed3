using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Interfaces
{
    /// <summary>
    /// The user on whose behalf data is saved; audit fields and logs take its id and role.
    /// </summary>
    public interface IUser
    {
        string UserId { get; }
        List<UserRole> Roles { get; }
        UserRole PrimaryRole { get; }
    }
}
