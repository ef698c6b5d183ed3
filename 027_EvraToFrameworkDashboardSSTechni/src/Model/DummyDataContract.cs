/*
 * A flat set of integer counters that a view can bind to directly. It holds no logic beyond
 * storing each value through the inherited Set, so bindings hear about changes. Nothing here
 * computes, validates or links the counters to one another, so any totals, percentages or
 * cross-checks must be formed by the code that fills them.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class DummyDataContract : BaseViewModel
    {
        /// <summary>
        /// Every counter is a plain int. It reads 0 until assigned and has no lower or upper bound,
        /// so a negative value from the source is stored as given. The notified name comes from the
        /// lambda passed to Set, so it always matches the property identifier. XAML that binds to
        /// these names by text must change together with any rename.
        /// </summary>
        private int _seriousIncident;
        public int SeriousIncident
        {
            get { return _seriousIncident; }
            set { Set(() => SeriousIncident, ref _seriousIncident, value); }
        }

        /// <summary>
        /// HazoccPortStateControlDetention and BusinessPortStateControlDetention are separate
        /// fields, so setting one never updates the other.
        /// </summary>
        private int _hazoccPortStateControlDetention;
        public int HazoccPortStateControlDetention
        {
            get { return _hazoccPortStateControlDetention; }
            set { Set(() => HazoccPortStateControlDetention, ref _hazoccPortStateControlDetention, value); }
        }

        private int _certificatesOverdue;
        public int CertificatesOverdue
        {
            get { return _certificatesOverdue; }
            set { Set(() => CertificatesOverdue, ref _certificatesOverdue, value); }
        }

        private int _conditionOfClass;
        public int ConditionOfClass
        {
            get { return _conditionOfClass; }
            set { Set(() => ConditionOfClass, ref _conditionOfClass, value); }
        }

        private int _inspectionsOverdue;
        public int InspectionsOverdue
        {
            get { return _inspectionsOverdue; }
            set { Set(() => InspectionsOverdue, ref _inspectionsOverdue, value); }
        }

        private int _environmentalInspectionsOverdue;
        public int EnvironmentalInspectionsOverdue
        {
            get { return _environmentalInspectionsOverdue; }
            set { Set(() => EnvironmentalInspectionsOverdue, ref _environmentalInspectionsOverdue, value); }
        }

        private int _suptInspectionwithFindings;
        public int SuptInspectionwithFindings
        {
            get { return _suptInspectionwithFindings; }
            set { Set(() => SuptInspectionwithFindings, ref _suptInspectionwithFindings, value); }
        }

        /// <summary>
        /// OverdueFindingsforDefects and OverDueDefects are independent counters. Assigning one
        /// leaves the other at its previous value.
        /// </summary>
        private int _overdueFindingsforDefects;
        public int OverdueFindingsforDefects
        {
            get { return _overdueFindingsforDefects; }
            set { Set(() => OverdueFindingsforDefects, ref _overdueFindingsforDefects, value); }
        }

        /// <summary>
        /// VettingWithFindings and VettingRejection are kept separately, and neither is derived
        /// from the other.
        /// </summary>
        private int _vettingWithFindings;
        public int VettingWithFindings
        {
            get { return _vettingWithFindings; }
            set { Set(() => VettingWithFindings, ref _vettingWithFindings, value); }
        }

        private int _vettingRejection;
        public int VettingRejection
        {
            get { return _vettingRejection; }
            set { Set(() => VettingRejection, ref _vettingRejection, value); }
        }

        private int _onTechnicalHold;
        public int OnTechnicalHold
        {
            get { return _onTechnicalHold; }
            set { Set(() => OnTechnicalHold, ref _onTechnicalHold, value); }
        }

        private int _overdueMaintenance;
        public int OverdueMaintenance
        {
            get { return _overdueMaintenance; }
            set { Set(() => OverdueMaintenance, ref _overdueMaintenance, value); }
        }

        /// <summary>
        /// OverdueCriricalMaintenance and OverdueMaintenance are independent. The class does not
        /// require one to be within the other, so any value pair can be held.
        /// </summary>
        private int _overdueCriricalMaintenance;
        public int OverdueCriricalMaintenance
        {
            get { return _overdueCriricalMaintenance; }
            set { Set(() => OverdueCriricalMaintenance, ref _overdueCriricalMaintenance, value); }
        }

        private int _drydockinnextMonths;
        public int DrydockinnextMonths
        {
            get { return _drydockinnextMonths; }
            set { Set(() => DrydockinnextMonths, ref _drydockinnextMonths, value); }
        }

        private int _overDueDefects;
        public int OverDueDefects
        {
            get { return _overDueDefects; }
            set { Set(() => OverDueDefects, ref _overDueDefects, value); }
        }

        private int _businessPortStateControlDetention;
        public int BusinessPortStateControlDetention
        {
            get { return _businessPortStateControlDetention; }
            set { Set(() => BusinessPortStateControlDetention, ref _businessPortStateControlDetention, value); }
        }

        private int _unplannedOffHire;
        public int UnplannedOffHire
        {
            get { return _unplannedOffHire; }
            set { Set(() => UnplannedOffHire, ref _unplannedOffHire, value); }
        }

        /// <summary>
        /// The Technical and Commercial variants of DownloadAtSea and DowntimeInPort are stored
        /// independently, and no combined value is kept. A view showing a total must add the two
        /// itself.
        /// </summary>
        private int _downloadAtSeaTechnical;
        public int DownloadAtSeaTechnical
        {
            get { return _downloadAtSeaTechnical; }
            set { Set(() => DownloadAtSeaTechnical, ref _downloadAtSeaTechnical, value); }
        }

        private int _downloadAtSeaCommercial;
        public int DownloadAtSeaCommercial
        {
            get { return _downloadAtSeaCommercial; }
            set { Set(() => DownloadAtSeaCommercial, ref _downloadAtSeaCommercial, value); }
        }

        private int _downtimeInPortTechnical;
        public int DowntimeInPortTechnical
        {
            get { return _downtimeInPortTechnical; }
            set { Set(() => DowntimeInPortTechnical, ref _downtimeInPortTechnical, value); }
        }

        private int _downtimeInPortCommercial;
        public int DowntimeInPortCommercial
        {
            get { return _downtimeInPortCommercial; }
            set { Set(() => DowntimeInPortCommercial, ref _downtimeInPortCommercial, value); }
        }

        /// <summary>
        /// The two CharterUnderperformance counters are independent of each other and of
        /// OffCharter.
        /// </summary>
        private int _charterUnderperformanceSpeed;
        public int CharterUnderperformanceSpeed
        {
            get { return _charterUnderperformanceSpeed; }
            set { Set(() => CharterUnderperformanceSpeed, ref _charterUnderperformanceSpeed, value); }
        }

        private int _charterUnderperformanceFuel;
        public int CharterUnderperformanceFuel
        {
            get { return _charterUnderperformanceFuel; }
            set { Set(() => CharterUnderperformanceFuel, ref _charterUnderperformanceFuel, value); }
        }

        private int _offCharter;
        public int OffCharter
        {
            get { return _offCharter; }
            set { Set(() => OffCharter, ref _offCharter, value); }
        }

        private int _newBusiness;
        public int NewBusiness
        {
            get { return _newBusiness; }
            set { Set(() => NewBusiness, ref _newBusiness, value); }
        }

        /// <summary>
        /// InTechnicalManagement, EnteringTechnicalManagement and LeavingTechnicalManagement are
        /// not tied by any arithmetic here. The object will hold values whose sums or differences
        /// disagree.
        /// </summary>
        private int _inTechnicalManagement;
        public int InTechnicalManagement
        {
            get { return _inTechnicalManagement; }
            set { Set(() => InTechnicalManagement, ref _inTechnicalManagement, value); }
        }

        private int _enteringTechnicalManagement;
        public int EnteringTechnicalManagement
        {
            get { return _enteringTechnicalManagement; }
            set { Set(() => EnteringTechnicalManagement, ref _enteringTechnicalManagement, value); }
        }

        private int _leavingTechnicalManagement;
        public int LeavingTechnicalManagement
        {
            get { return _leavingTechnicalManagement; }
            set { Set(() => LeavingTechnicalManagement, ref _leavingTechnicalManagement, value); }
        }

        /// <summary>
        /// OpexBudget is an int like the rest. Any fractional amount must be rounded or truncated
        /// before assignment, and values beyond the Int32 range cannot be represented.
        /// </summary>
        private int _opexBudget;
        public int OpexBudget
        {
            get { return _opexBudget; }
            set { Set(() => OpexBudget, ref _opexBudget, value); }
        }

        private int _pOsRequiringManagementApproval;
        public int POsRequiringManagementApproval
        {
            get { return _pOsRequiringManagementApproval; }
            set { Set(() => POsRequiringManagementApproval, ref _pOsRequiringManagementApproval, value); }
        }

        private int _suptELearningLMSNotCompleted;
        public int SuptELearningLMSNotCompleted
        {
            get { return _suptELearningLMSNotCompleted; }
            set { Set(() => SuptELearningLMSNotCompleted, ref _suptELearningLMSNotCompleted, value); }
        }

        private int _suptNotEnteringPMSDays;
        public int SuptNotEnteringPMSDays
        {
            get { return _suptNotEnteringPMSDays; }
            set { Set(() => SuptNotEnteringPMSDays, ref _suptNotEnteringPMSDays, value); }
        }

        /// <summary>
        /// If the source supplies EnvironmentalTrainingCompliance or SeafarerDeclarationCompliance
        /// as a fraction, it has to be turned into a whole number before it reaches these int
        /// properties.
        /// </summary>
        private int _environmentalTrainingCompliance;
        public int EnvironmentalTrainingCompliance
        {
            get { return _environmentalTrainingCompliance; }
            set { Set(() => EnvironmentalTrainingCompliance, ref _environmentalTrainingCompliance, value); }
        }

        private int _seafarerDeclarationCompliance;
        public int SeafarerDeclarationCompliance
        {
            get { return _seafarerDeclarationCompliance; }
            set { Set(() => SeafarerDeclarationCompliance, ref _seafarerDeclarationCompliance, value); }
        }
    }
}
