/*
 * Collects fixed GUID strings, one per right named by its constant: vessel responsibility, risk
 * analysis, menu entries, and the KPI and maintainer dialogs. Being const, each value is copied
 * into the code that uses it at compile time, so changing one requires those callers to be
 * rebuilt.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager
{
    public class RoleRightsBasedAction
    {
        public const string VesselResponsibility = "BE735788-463B-45CF-A95A-601AACB6F677";
        public const string OperationalRiskAnalyzer = "C9020919-04FE-480E-B18A-9E8F77593865";
        public const string ChangeVesselResponsibility = "9FC058F8-2C90-4E93-B516-F5D77D250F87";

        public const string Menu_CustomerDashboard = "70BFEA16-101E-4566-8420-EFA29CA98B8C";
        public const string Menu_CorrectiveActionPlan = "AD758662-BFCE-4E85-A8F5-F2ED187AD7DC";

        public const string ManageKeyAccounts= "7A521BCD-01E1-4848-BD1F-FC2A88523AF0";
        public const string OverallPerformance = "1571AE14-C2C4-4856-BA63-06C9B7699A1E";
        public const string GroupKPIs= "A4DEC3DF-D20F-439C-8B92-901EB81C0C98";
        public const string OfficeKPIs= "69A9E7A0-B3FF-4C54-A243-95BC0ED298CE";
        public const string RightShipMaintainer= "1B17E4F0-9D32-469C-B8F6-263D39AFB338";
        public const string DashboardVesselMaintainer= "26784C5D-2317-4C6B-941D-88394215766C";
        public const string SaveDashboardVesselKpi = "19EA12CC-EA9D-498B-9659-37304C213DC5";

    }
}
