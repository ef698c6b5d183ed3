/*
 * Dashboard MOC request states; with no access modifier the enum is internal, and its values run
 * from 0 to 2.
 */
using EvraTo.Framework.Dashboard.Superintendent.View.MOC.Enumerations;

namespace EvraTo.Framework.Dashboard.Superintendent.View.MOC.Enumerations
{
    // Possible values for state
    enum DashboardMOCStatus
    {
        ApprovalPenidng,
        RequestForChange,
        FinalApprovalPending
    }
}
