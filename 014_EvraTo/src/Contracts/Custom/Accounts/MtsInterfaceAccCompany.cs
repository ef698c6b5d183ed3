/*
 * Links an accounting company to a user by id and name. Enabled is a nullable integer rather than
 * a bool.
 */
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class MtsInterfaceAccCompany
    {
        public string CoyId { get; set; } = default!;
        public string AccCompanyName { get; set; } = default!;
        public string UserId { get; set; } = default!;
        public string UserName { get; set; } = default!;
        public int? Enabled { get; set; } = default!;
    }
}
