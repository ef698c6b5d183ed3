/*
 * Collects fixed identifiers for the inspection view models: relative paths to dashboard XML
 * definitions, short data-set names, type codes and section titles. Like any const, each value is
 * compiled into the code that uses it, so a change needs a rebuild of those callers.
 */
namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public static class ConstantValues
    {
        public const string CompanyType = "WARE";

        /// <summary>
        /// Verbatim strings keep the backslashes literal. The leading .\ makes each path relative,
        /// so file APIs resolve it against the process's current directory, and a different working
        /// directory would point these paths somewhere else.
        /// </summary>
        public const string IsnpMain_PSCDashboard = @".\Dashboards\DashboardInspPSC.xml";
        public const string IsnpMain_PSCDashboardSumm = @".\Dashboards\DashboardInspPSCSumm.xml";
        public const string IsnpMain_PSCDashboardCodes = @".\Dashboards\DashboardInspPSCCodes.xml";
        public const string IsnpMain_PSCDashboardPerf = @".\Dashboards\DashboardInspPSCPerf.xml";
        public const string IsnpMain_PSCDashboardCause = @".\Dashboards\DashboardInspPSCCause.xml";
        public const string IsnpMain_PSCRiskDashboard = @".\Dashboards\DsbBoardInspPSCRisk.xml";

        public const string IsnpMain_SIREDashboard = @".\Dashboards\DashboardInspSIRE.xml";
        public const string IsnpMain_SIRENatRatesDashboard = @".\Dashboards\DashboardInspSIRENatRates.xml";
        public const string IsnpMain_SIREPerfDashboard = @".\Dashboards\DashboardInspSIREPerf.xml";
        public const string IsnpMain_SIRERiskDashboard = @".\Dashboards\DashboardInspSIRERisk.xml";
        /// <summary>
        /// Short names without a path or extension, unlike the dashboard entries around them.
        /// </summary>
        public const string dsInspManPSCRpts = "PSCRpts";

        public const string InspMain_FleetVisitSummaryCargoVesselDashboard = @".\Dashboards\DsbInspFleetVisitSummaryCargoVessel.xml";

        public const string dsInspManPSCSysinfo = "PSCSysInfo";
        public const string dsInspManPSCActions = "PSCActions";
        public const string dsInspManPSCGroupCodes = "PSCGrpCodes";
        public const string dsInspManPSCGroupCodeBreakdowns = "PSCGrpCodesBrkDown";
        public const string dsInspManPSCCausations = "PSCCausations";

        public const string dsInspManSIRERpts = "SIRERpts";
        public const string dsInspManPSCRisks = "PSCRisks";

        /// <summary>
        /// These four codes are distinct, but PSC1B starts with the text of PSC1, so a prefix test
        /// on "PSC1" would match both.
        /// </summary>
        public const string PSCSystemAreasType = "PSC3";
        public const string PSCActionType = "PSC2";
        public const string PSCGroupCodes = "PSC1";
        public const string PSCGroupCodesBreakdown = "PSC1B";

        public const string VettingSummaryTitle = "Vetting Summary";
        public const string VettingNationalityRatesTitle = "Nationality Breakdowns";
        public const string VettingPerformanceTitle = "Performance Data";
    }
}
