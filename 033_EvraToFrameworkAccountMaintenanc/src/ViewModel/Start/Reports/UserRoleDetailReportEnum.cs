using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// The kinds of the user role details report: office users, or office users by role.
    /// </summary>
    public enum UserRoleDetailReportEnum
    {
        [EnumValueData(Name = "Office Users", KeyValue = "OfficeUsers")]
        OfficeUsers,

        [EnumValueData(Name = "Role Wise Office Users", KeyValue = "RoleWiseOfficeUsers")]
        RoleWiseOfficeUsers
    }
}
