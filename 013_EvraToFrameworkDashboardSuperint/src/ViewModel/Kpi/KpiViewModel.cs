/*
 * Builds the superintendent dashboard's KPI panel by fetching one KPI summary, wrapping each of
 * its thirteen metrics in a KpiIndicatorViewModel and exposing each as a bindable property. The
 * constructor creates two quality strategies and starts LoadData. LoadData awaits the data
 * service, turns null values into 0 and null trends into NoTrend, and assigns every indicator.
 * Each indicator's quality is then computed on demand by whichever shared strategy it was given.
 * Cleanup releases and nulls each indicator before the base cleanup runs.
 */
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Enums;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Kpi
{
    internal class KpiViewModel : BaseViewModel
    {

        #region Composition

        /// <summary>
        /// Single instances shared by every indicator that uses them; GetValueQuality receives the
        /// indicator being judged, so one strategy object serves many indicators. Only Vetting gets
        /// the rating strategy.
        /// </summary>
        readonly IValueQualityStrategy _defaultQualityStrategy;
        readonly IValueQualityStrategy _ratingQualityStrategy;
        #endregion

        #region VARIABLES

        /// <summary>
        /// Backing fields for the thirteen indicators; each is null until LoadData assigns it and
        /// is set back to null by Cleanup, so bindings see null before loading and after cleanup.
        /// </summary>
        KpiIndicatorViewModel _seriousIncidents;
        KpiIndicatorViewModel _pscDetentions;
        KpiIndicatorViewModel _pscDefinciencies;
        KpiIndicatorViewModel _ltif;
        KpiIndicatorViewModel _offHire;
        KpiIndicatorViewModel _vetting;
        KpiIndicatorViewModel _omFindings;
        KpiIndicatorViewModel _omRejections;
        KpiIndicatorViewModel _opEx;
        KpiIndicatorViewModel _ovdInspections;
        KpiIndicatorViewModel _crewRetention;
        KpiIndicatorViewModel _ovdReliefs;
        KpiIndicatorViewModel _funding;
        #endregion

        #region PROPERTIES

        public KpiIndicatorViewModel SeriousIncidents
        {
            get { return _seriousIncidents; }
            set { Set(() => SeriousIncidents, ref _seriousIncidents, value); }
        }

        public KpiIndicatorViewModel PSCDetentions
        {
            get { return _pscDetentions; }
            set { Set(() => PSCDetentions, ref _pscDetentions, value); }
        }

        public KpiIndicatorViewModel PSCDefinciencies
        {
            get { return _pscDefinciencies; }
            set { Set(() => PSCDefinciencies, ref _pscDefinciencies, value); }
        }

        public KpiIndicatorViewModel LTIF
        {
            get { return _ltif; }
            set { Set(() => LTIF, ref _ltif, value); }
        }

        public KpiIndicatorViewModel OffHire
        {
            get { return _offHire; }
            set { Set(() => OffHire, ref _offHire, value); }
        }

        public KpiIndicatorViewModel Vetting
        {
            get { return _vetting; }
            set { Set(() => Vetting, ref _vetting, value); }
        }

        public KpiIndicatorViewModel OMFindings
        {
            get { return _omFindings; }
            set { Set(() => OMFindings, ref _omFindings, value); }
        }
        public KpiIndicatorViewModel OMRejections
        {
            get { return _omRejections; }
            set { Set(() => OMRejections, ref _omRejections, value); }
        }

        public KpiIndicatorViewModel OpEx
        {
            get { return _opEx; }
            set { Set(() => OpEx, ref _opEx, value); }
        }

        public KpiIndicatorViewModel OvdInspections
        {
            get { return _ovdInspections; }
            set { Set(() => OvdInspections, ref _ovdInspections, value); }
        }

        public KpiIndicatorViewModel CrewRetention
        {
            get { return _crewRetention; }
            set { Set(() => CrewRetention, ref _crewRetention, value); }
        }

        public KpiIndicatorViewModel OvdReliefs
        {
            get { return _ovdReliefs; }
            set { Set (() => OvdReliefs, ref _ovdReliefs, value); }
        }

        public KpiIndicatorViewModel Funding
        {
            get { return _funding; }
            set { Set(() => Funding, ref _funding, value); }
        }
        #endregion

        /// <summary>
        /// LoadData is started but not awaited, so the constructor returns before any indicator
        /// exists; the indicators appear later, as LoadData assigns each property.
        /// </summary>
        public KpiViewModel()
        {
            _defaultQualityStrategy = new DefaultValueQualityStrategy();
            _ratingQualityStrategy = new RatingValueQualityStrategy();
            LoadData();
          

        }

        /// <summary>
        /// Does the whole load in one pass: a single service call, then one indicator per metric.
        /// Running it again would replace every indicator with new instances.
        /// </summary>
        async Task LoadData()
        {
            // Requests the summary for one fixed vessel identifier; the result's nullable value
            // and trend pairs feed every indicator below.
            var kpis = await VMService.DataService.SuperintendentDashboardService.GetKpiSummaryForVessel("GLAT00004005");

            // A null summary leaves all thirteen properties as they were, which on the first load
            // means null.
            if (kpis!=null)
            {
                // Each metric follows the same recipe: a null value becomes 0 through ??
                // default(int), and a null trend becomes NoTrend via TranslateModelValue. For
                // example, a null SeriousIncidentsValue and a null SeriousIncidentsTrend give
                // Value 0, TrendingDirection NoTrend and, below, DisplayValue "0". The initializer
                // sets Value before ValueQualityStrategy, so ValueQuality reads null while the
                // object is being built; bindings get the real quality when they read the
                // indicator after it is assigned here.
                SeriousIncidents = new KpiIndicatorViewModel()
                {
                    Title = "Serious Incidents",                    
                    Value = kpis.SeriousIncidentsValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.SeriousIncidentsTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                    
                    
                };
                // DisplayValue is set after the initializer because it is derived from the Value
                // the initializer has just stored; the bare number is shown with no unit.
                SeriousIncidents.DisplayValue = SeriousIncidents.Value.ToString();

                // Apart from Off-Hire's display unit and Vetting's rating strategy, the remaining
                // indicators repeat this pattern and differ only in title and source members.
                PSCDetentions = new KpiIndicatorViewModel()
                {
                    Title = "PSC Detentions",
                    Value = kpis.PscDetentionsValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.PscDetentionsTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                };
                PSCDetentions.DisplayValue = PSCDetentions.Value.ToString();

                PSCDefinciencies = new KpiIndicatorViewModel()
                {
                    Title = "PSC Definciencies",
                    Value = kpis.PscDeficienciesValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.PscDeficienciesTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                };
                PSCDefinciencies.DisplayValue = PSCDefinciencies.Value.ToString();

                LTIF = new KpiIndicatorViewModel()

                {
                    Title = "LTIF",
                    Value = kpis.LtifValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.LtifTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                };
                LTIF.DisplayValue = LTIF.Value.ToString();

                OffHire = new KpiIndicatorViewModel()
                {
                    Title = "Off-Hire",
                    Value = kpis.OffHireValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.OffHireTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,

                };
                // Off-Hire is the only indicator whose display adds a unit: a Value of 12 shows as
                // "12 hrs".
                OffHire.DisplayValue = $"{OffHire.Value.ToString()} hrs";   

                
                // Vetting is the only indicator measured as a rating, using the rating strategy
                // and MeasurementType.Rating. As a result, a Value of 4 reads as true, a Value of
                // 2 as false and a Value of 3 as null. Its display is still the bare number.
                Vetting = new KpiIndicatorViewModel()
                {
                    Title = "Vetting",
                    Value = kpis.VettingValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.VettingTrend),
                    ValueQualityStrategy = _ratingQualityStrategy,
                    KpiType = (int)MeasurementType.Rating
                };
                Vetting.DisplayValue = Vetting.Value.ToString();

                OMFindings = new KpiIndicatorViewModel()
                {
                    Title = "OM Findings",
                    Value = kpis.OmFindingsValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.OmFindingsTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                    
                };
                OMFindings.DisplayValue = OMFindings.Value.ToString();

                OMRejections = new KpiIndicatorViewModel()
                {
                    Title = "OM Rejections",
                    Value = kpis.OmRejectionsValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.OmRejectionsTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                    
                };
                OMRejections.DisplayValue = OMRejections.Value.ToString();

                OpEx = new KpiIndicatorViewModel()
                {
                    Title = "OpEx",
                    Value = kpis.OpExValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.OpExTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default,
                };
                OpEx.DisplayValue = OpEx.Value.ToString();

                OvdInspections = new KpiIndicatorViewModel()
                {
                    Title = "OvD Inspections",
                    Value = kpis.OvdInspectionValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.OvdInspectionsTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default

                };
                OvdInspections.DisplayValue = OvdInspections.Value.ToString();

                CrewRetention = new KpiIndicatorViewModel()
                {
                    Title = "Crew Retention",
                    Value = kpis.CrewRetentionValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.CrewRetentionTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default
                };
                CrewRetention.DisplayValue = CrewRetention.Value.ToString();

                OvdReliefs = new KpiIndicatorViewModel()
                {
                    Title = "OvD Reliefs",
                    Value = kpis.OvdReliefsValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.OvdReliefsTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default
                };
                OvdReliefs.DisplayValue = OvdReliefs.Value.ToString();

                Funding = new KpiIndicatorViewModel()
                {
                    Title = "Funding",
                    Value = kpis.FundingValue ?? default(int),
                    TrendingDirection = TranslateModelValue(kpis.FundingTrend),
                    ValueQualityStrategy = _defaultQualityStrategy,
                    KpiType = (int)MeasurementType.Default
                };
                Funding.DisplayValue = Funding.Value.ToString();

            }
        }

        /// <summary>
        /// Supplies NoTrend when the summary carries no trend; a trend that is present passes
        /// through unchanged.
        /// </summary>
        private KpiSummaryTrend TranslateModelValue(KpiSummaryTrend? modelKpiSummary)
        {
            return modelKpiSummary ?? KpiSummaryTrend.NoTrend;
        }
        /// <summary>
        /// Releases the indicators in declaration order. Each non-null indicator gets its own
        /// Cleanup and then its field is set to null, so a second Cleanup call skips it. Writing
        /// the fields directly bypasses the property setters, so no change notification is raised
        /// for the removed indicators. base.Cleanup runs last, after every child has been released.
        /// </summary>
        public override void Cleanup()
        {
            if (_seriousIncidents != null)
            {
                _seriousIncidents.Cleanup();
                _seriousIncidents = null;
            }

            if (_pscDetentions != null)
            {
                _pscDetentions.Cleanup();
                _pscDetentions = null;
            }

            if (_pscDefinciencies != null)
            {
                _pscDefinciencies.Cleanup();
                _pscDefinciencies = null;
            }

            if (_ltif != null)
            {
                _ltif.Cleanup();
                _ltif = null;
            }

            if (_offHire != null)
            {
                _offHire.Cleanup();
                _offHire = null;
            }

            if (_vetting != null)
            {
                _vetting.Cleanup();
                _vetting = null;
            }

            if (_omFindings != null)
            {
                _omFindings.Cleanup();
                _omFindings = null;
            }

            if (_omRejections != null)
            {
                _omRejections.Cleanup();
                _omRejections = null;
            }

            if (_opEx != null)
            {
                _opEx.Cleanup();
                _opEx = null;
            }

            if (_ovdInspections != null)
            {
                _ovdInspections.Cleanup();
                _ovdInspections = null;
            }

            if (_crewRetention != null)
            {
                _crewRetention.Cleanup();
                _crewRetention = null;
            }

            if (_ovdReliefs != null)
            {
                _ovdReliefs.Cleanup();
                _ovdReliefs = null;
            }

            if (_funding != null)
            {
                _funding.Cleanup();
                _funding = null;
            }

            base.Cleanup();
        }
    }
}
