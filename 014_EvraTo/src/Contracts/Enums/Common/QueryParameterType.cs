/*
 * Lists the scopes a query can be narrowed by. With no explicit values, None is 0 and each member
 * counts up in declared order, so inserting a member renumbers every member after it.
 */
namespace EvraTo.Contracts.Enums.Common
{
    /// <summary>
    /// The query parameter type that GetActivitiesOverviewCrew takes.
    /// </summary>
    public enum QueryParameterType
    {
        None,
        All,
        Vessel,
        VesselId,
        Fleet,
        FleetId,
        Site,
        SiteId,
        Group,
        Department,
        AccountingCompany,
        CompanyCharterer,
        FleetSuperintendent,
        CompanyDashboard,
        ManagerDashboard,
        OwningManagerDashboard,
        EnterpriseDashboard
    }
}
