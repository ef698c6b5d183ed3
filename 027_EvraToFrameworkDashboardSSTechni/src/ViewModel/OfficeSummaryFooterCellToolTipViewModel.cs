/*
 * Holds the values shown as tooltips over the footer cells of an office summary grid, with most
 * metrics split into a RAG tooltip and a trend tooltip. Nothing here computes or loads these
 * values: they are assigned from outside and read back through the public properties. Every entry
 * follows one shape, a private backing field and a public property whose setter passes the field
 * by ref, the new value and a lambda naming the property to the inherited Set helper. Most values
 * are strings, while the opex figures are nullable numbers, so an absent figure is null rather
 * than zero. The instance keeps no other state and needs no particular order of assignment.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.ViewModel; 


namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    /// <summary>
    /// Inherits from BaseViewModel only to use its Set helper in every setter, so a new tooltip is
    /// added as one more field and property in the same pattern.
    /// </summary>
    public class OfficeSummaryFooterCellToolTipViewModel: BaseViewModel
    {
        #region Private Variable 
        /// <summary>
        /// Backing fields, one per public property below; in this class they are read and written
        /// only through those properties, so every assignment goes through Set.
        /// </summary>
        private string _totalSeriousIncidentsRagToolTip;
        private string _totalSeriousIncidentsTrendToolTip;
        private string _totalPscDetentionsRagToolTip;
        private string _totalPSCDetentionsTrendToolTip;
        private string _totalPSCDeficienciesRAGToolTip;
        private string _totalPSCDeficienciesTrendToolTip;
        private string _totalLTIFRAGToolTip;
        /// <summary>
        /// The doubled letter is only in the field's name; this field backs TotalLTIFTrendToolTip.
        /// </summary>
        private string _tTotalLTIFTrendToolTip;
        private string _totalOffHireRagToolTip;
        private string _totalOffHireDaysTrendToolTip;
        private string _totalRightShipRAGToolTip;
        private string _totalRightShipTrendToolTip;
        private string _totalOmvFindingsRAGToolTip;
        private string _totalOmvFindingsTrendToolTip;
        private string _totalOmvRejectionsRagToolTip;
        private string _totalOmvRejectionsTrendToolTip;
        private string _totalOverdueInspectionsRagToolTip;
        private string _totalOverdueTechnicalInspectionTrendToolTip;
        /// <summary>
        /// These crew retention fields are separate from the _totalCrewRetention and _totalRention
        /// fields further down, so setting one of these pairs leaves the others unchanged.
        /// </summary>
        private string _crewRetentionRAGToolTip;
        private string _crewRetentionTrendToolTip;
        private string _totalCrewOverdueRAGToolTip;
        private string _totalCrewOverdueTrendToolTip;
        private string _totalMedicalIllnessRAGToolTip;
        private string _totalMedicalIllnessTrendToolTip;
        private string _totalEmissionsTrendToolTip;
        private string _totalEmissionsRagToolTip;
        private string _totalCriticalPmsRAGToolTip;
        private string _totalCriticalPmsTrendToolTip;
        private string _totalFuelEfficiencyRAGToolTip;
        private string _totalFuelEfficiencyTrendToolTip;
        private string _totalCrewRetentionRAGToolTip;
        private string _totalCrewRetentionTrendToolTip;
        /// <summary>
        /// The opex month is kept as a string, so the tooltip shows whatever text the caller
        /// assigns, with no date parsing or formatting here.
        /// </summary>
        private string _totalOpexMonthToolTip;
        /// <summary>
        /// Opex total, budget and variance are int? while the opex RAG and worst-vessel values are
        /// decimal?; each is null until assigned, and null can be assigned again to clear a figure.
        /// </summary>
        private Nullable<int> _totalOpexTotalToolTip;
        private Nullable<int> _totalOpexBudgetToolTip;
        private Nullable<int> _totalOpexVarianceToolTip;
        private Nullable<decimal> _totalOpexRAGToolTip;
        private string _totalOverUnderBudgetToolTip;
        private Nullable<decimal> _totalOpexWvToolTip;
        private string _totalOverUnderWorstvesselOpexToolTip;
        private string _totalOpexTrendToolTip;
        private string _totalRentionToolTip;
        private string _totalRentionTrendToolTip;
        #endregion

        #region Constructor
        /// <summary>
        /// Does nothing, so every field starts at null and each tooltip has no value until its
        /// property is set.
        /// </summary>
        public OfficeSummaryFooterCellToolTipViewModel()
        {

        }
        #endregion
        #region public Property

        /// <summary>
        /// Set receives the property as a lambda so it can read the name from the expression rather
        /// than from a string; the lambda and the ref field in each setter must belong to the same
        /// pair, or the value is stored in the wrong field or reported under the wrong property
        /// name.
        /// </summary>
        public string TotalSeriousIncidentsRagToolTip { get => _totalSeriousIncidentsRagToolTip; set => Set(() => TotalSeriousIncidentsRagToolTip, ref _totalSeriousIncidentsRagToolTip, value); }
        public string TotalSeriousIncidentsTrendToolTip { get => _totalSeriousIncidentsTrendToolTip; set => Set(() => TotalSeriousIncidentsTrendToolTip, ref _totalSeriousIncidentsTrendToolTip, value); }
        public string TotalPscDetentionsRagToolTip { get => _totalPscDetentionsRagToolTip; set => Set(() => TotalPscDetentionsRagToolTip, ref _totalPscDetentionsRagToolTip, value); }
        public string TotalPSCDetentionsTrendToolTip { get => _totalPSCDetentionsTrendToolTip; set => Set(() => TotalPSCDetentionsTrendToolTip, ref _totalPSCDetentionsTrendToolTip, value); }
        public string TotalPSCDeficienciesRAGToolTip { get => _totalPSCDeficienciesRAGToolTip; set => Set(() => TotalPSCDeficienciesRAGToolTip, ref _totalPSCDeficienciesRAGToolTip, value); }
        public string TotalPSCDeficienciesTrendToolTip { get => _totalPSCDeficienciesTrendToolTip; set => Set(() => TotalPSCDeficienciesTrendToolTip, ref _totalPSCDeficienciesTrendToolTip, value); }
        public string TotalLTIFRAGToolTip { get => _totalLTIFRAGToolTip; set => Set(() => TotalLTIFRAGToolTip, ref _totalLTIFRAGToolTip, value); }
        /// <summary>
        /// The getter and the ref argument both use the field with the extra letter, so when
        /// renaming either the property or the field, change both places together.
        /// </summary>
        public string TotalLTIFTrendToolTip { get => _tTotalLTIFTrendToolTip; set => Set(() => TotalLTIFTrendToolTip, ref _tTotalLTIFTrendToolTip, value); }
        public string TotalOffHireRagToolTip { get => _totalOffHireRagToolTip; set => Set(() => TotalOffHireRagToolTip, ref _totalOffHireRagToolTip, value); }
        public string TotalOffHireDaysTrendToolTip { get => _totalOffHireDaysTrendToolTip; set => Set(() => TotalOffHireDaysTrendToolTip, ref _totalOffHireDaysTrendToolTip, value); }
        public string TotalRightShipRAGToolTip { get => _totalRightShipRAGToolTip; set => Set(() => TotalRightShipRAGToolTip, ref _totalRightShipRAGToolTip, value); }
        public string TotalRightShipTrendToolTip { get => _totalRightShipTrendToolTip; set => Set(() => TotalRightShipTrendToolTip, ref _totalRightShipTrendToolTip, value); }
        public string TotalOmvFindingsRAGToolTip { get => _totalOmvFindingsRAGToolTip; set => Set(() => TotalOmvFindingsRAGToolTip, ref _totalOmvFindingsRAGToolTip, value); }
        public string TotalOmvFindingsTrendToolTip { get => _totalOmvFindingsTrendToolTip; set => Set(() => TotalOmvFindingsTrendToolTip, ref _totalOmvFindingsTrendToolTip, value); }
        public string TotalOmvRejectionsRagToolTip { get => _totalOmvRejectionsRagToolTip; set => Set(() => TotalOmvRejectionsRagToolTip, ref _totalOmvRejectionsRagToolTip, value); }
        public string TotalOmvRejectionsTrendToolTip { get => _totalOmvRejectionsTrendToolTip; set => Set(() => TotalOmvRejectionsTrendToolTip, ref _totalOmvRejectionsTrendToolTip, value); }
        public string TotalOverdueInspectionsRagToolTip { get => _totalOverdueInspectionsRagToolTip; set => Set(() => TotalOverdueInspectionsRagToolTip, ref _totalOverdueInspectionsRagToolTip, value); }
        public string TotalOverdueTechnicalInspectionTrendToolTip { get => _totalOverdueTechnicalInspectionTrendToolTip; set => Set(() => TotalOverdueTechnicalInspectionTrendToolTip, ref _totalOverdueTechnicalInspectionTrendToolTip, value); }
        /// <summary>
        /// These two properties have no Total prefix, unlike their neighbours, and are distinct
        /// from TotalCrewRetentionRAGToolTip and TotalCrewRetentionTrendToolTip below.
        /// </summary>
        public string CrewRetentionRAGToolTip { get => _crewRetentionRAGToolTip; set => Set(() => CrewRetentionRAGToolTip, ref _crewRetentionRAGToolTip, value); }
        public string CrewRetentionTrendToolTip { get => _crewRetentionTrendToolTip; set => Set(() => CrewRetentionTrendToolTip, ref _crewRetentionTrendToolTip, value); }
        public string TotalCrewOverdueRAGToolTip { get => _totalCrewOverdueRAGToolTip; set => Set(() => TotalCrewOverdueRAGToolTip, ref _totalCrewOverdueRAGToolTip, value); }
        public string TotalCrewOverdueTrendToolTip { get => _totalCrewOverdueTrendToolTip; set => Set(() => TotalCrewOverdueTrendToolTip, ref _totalCrewOverdueTrendToolTip, value); }
        public string TotalMedicalIllnessRAGToolTip { get => _totalMedicalIllnessRAGToolTip; set => Set(() => TotalMedicalIllnessRAGToolTip, ref _totalMedicalIllnessRAGToolTip, value); }
        public string TotalMedicalIllnessTrendToolTip { get => _totalMedicalIllnessTrendToolTip; set => Set(() => TotalMedicalIllnessTrendToolTip, ref _totalMedicalIllnessTrendToolTip, value); }
        /// <summary>
        /// Here the trend tooltip comes before the RAG tooltip, the reverse of the other pairs;
        /// order has no effect because each property stands alone.
        /// </summary>
        public string TotalEmissionsTrendToolTip { get => _totalEmissionsTrendToolTip; set => Set(() => TotalEmissionsTrendToolTip, ref _totalEmissionsTrendToolTip, value); }
        public string TotalEmissionsRagToolTip { get => _totalEmissionsRagToolTip; set => Set(() => TotalEmissionsRagToolTip, ref _totalEmissionsRagToolTip, value); }
        public string TotalCriticalPmsRAGToolTip { get => _totalCriticalPmsRAGToolTip; set => Set(() => TotalCriticalPmsRAGToolTip, ref _totalCriticalPmsRAGToolTip, value); }
        public string TotalCriticalPmsTrendToolTip { get => _totalCriticalPmsTrendToolTip; set => Set(() => TotalCriticalPmsTrendToolTip, ref _totalCriticalPmsTrendToolTip, value); }
        public string TotalFuelEfficiencyRAGToolTip { get => _totalFuelEfficiencyRAGToolTip; set => Set(() => TotalFuelEfficiencyRAGToolTip, ref _totalFuelEfficiencyRAGToolTip, value); }
        public string TotalFuelEfficiencyTrendToolTip { get => _totalFuelEfficiencyTrendToolTip; set => Set(() => TotalFuelEfficiencyTrendToolTip, ref _totalFuelEfficiencyTrendToolTip, value); }
        /// <summary>
        /// A second crew retention pair with its own fields, so a value assigned here is not
        /// visible through CrewRetentionRAGToolTip or CrewRetentionTrendToolTip.
        /// </summary>
        public string TotalCrewRetentionRAGToolTip { get => _totalCrewRetentionRAGToolTip; set => Set(() => TotalCrewRetentionRAGToolTip, ref _totalCrewRetentionRAGToolTip, value); }
        public string TotalCrewRetentionTrendToolTip { get => _totalCrewRetentionTrendToolTip; set => Set(() => TotalCrewRetentionTrendToolTip, ref _totalCrewRetentionTrendToolTip, value); }
        /// <summary>
        /// A plain string, so month formatting is the caller's job.
        /// </summary>
        public string TotalOpexMonthToolTip { get => _totalOpexMonthToolTip; set => Set(() => TotalOpexMonthToolTip, ref _totalOpexMonthToolTip, value); }
        /// <summary>
        /// Nullable int, so assigning null is valid and is stored like any other value; for
        /// example, changing the total from 1200 to null leaves the property null.
        /// </summary>
        public Nullable<int> TotalOpexTotalToolTip { get => _totalOpexTotalToolTip; set => Set(() => TotalOpexTotalToolTip, ref _totalOpexTotalToolTip, value); }
        public Nullable<int> TotalOpexBudgetToolTip { get => _totalOpexBudgetToolTip; set => Set(() => TotalOpexBudgetToolTip, ref _totalOpexBudgetToolTip, value); }
        public Nullable<int> TotalOpexVarianceToolTip { get => _totalOpexVarianceToolTip; set => Set(() => TotalOpexVarianceToolTip, ref _totalOpexVarianceToolTip, value); }
        /// <summary>
        /// Unlike the string RAG tooltips above, the opex RAG value is a decimal?, so it holds a
        /// number rather than ready-made text.
        /// </summary>
        public Nullable<decimal> TotalOpexRAGToolTip { get => _totalOpexRAGToolTip; set => Set(() => TotalOpexRAGToolTip, ref _totalOpexRAGToolTip, value); }
        /// <summary>
        /// Text that goes with the opex budget figures above, kept as its own string and not
        /// derived from the total, budget or variance values.
        /// </summary>
        public string TotalOverUnderBudgetToolTip { get => _totalOverUnderBudgetToolTip; set => Set(() => TotalOverUnderBudgetToolTip, ref _totalOverUnderBudgetToolTip, value); }
        /// <summary>
        /// The worst-vessel opex value is a decimal?, paired with the text in
        /// TotalOverUnderWorstvesselOpexToolTip; the two are set independently and nothing here
        /// keeps them in step.
        /// </summary>
        public Nullable<decimal> TotalOpexWvToolTip { get => _totalOpexWvToolTip; set => Set(() => TotalOpexWvToolTip, ref _totalOpexWvToolTip, value); }
        public string TotalOverUnderWorstvesselOpexToolTip { get => _totalOverUnderWorstvesselOpexToolTip; set => Set(() => TotalOverUnderWorstvesselOpexToolTip, ref _totalOverUnderWorstvesselOpexToolTip, value); }
        /// <summary>
        /// Trend tooltip for opex, a string like the other trend tooltips, separate from the
        /// numeric opex values above.
        /// </summary>
        public string TotalOpexTrendToolTip { get => _totalOpexTrendToolTip; set => Set(() => TotalOpexTrendToolTip, ref _totalOpexTrendToolTip, value); }
        /// <summary>
        /// This pair has no RAG suffix and uses its own fields, separate from both crew retention
        /// pairs above.
        /// </summary>
        public string TotalRentionToolTip { get => _totalRentionToolTip; set => Set(() => TotalRentionToolTip, ref _totalRentionToolTip, value); }
        public string TotalRentionTrendToolTip { get => _totalRentionTrendToolTip; set => Set(() => TotalRentionTrendToolTip, ref _totalRentionTrendToolTip, value); }
        #endregion

    }
}
