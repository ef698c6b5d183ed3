/*
 * Holds the display values of a risk-assessment hazard: descriptions for the hazard, likelihood,
 * severity, risk factor and system area, KPI values paired with several of them, the responsible
 * person, position, dates and a visibility flag. The type nests itself through ActiveHazards,
 * DeActiveHazards, Hazards and ParentId, so one instance can stand for a parent risk with child
 * hazards. Nearly every property raises change notification through Set. The class has no logic,
 * validation or loading of its own.
 */
using System;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DummyMOCLRiskAssessmentTabViewModel : BaseViewModel
    {
        private string _riskDescription;

        /// <summary>
        /// RiskDesription is the public name for _riskDescription, and bindings must use that
        /// spelling.
        /// </summary>
        public string RiskDesription
        {
            get { return _riskDescription; }
            set { Set(() => RiskDesription, ref _riskDescription, value); }
        }

        /// <summary>
        /// DetailsView and AvgCount are auto-properties, so changing them later raises no
        /// PropertyChanged event.
        /// </summary>
        public string DetailsView { get; set; }

        private int _hazardNumber;
        /// <summary>
        /// Defaults to 0 until set.
        /// </summary>
        public int HazardNumber
        {
            get { return _hazardNumber; }
            set { Set(() => HazardNumber, ref _hazardNumber, value); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }

        private string _likelihoodDescription;
        public string LikelihoodDescription
        {
            get { return _likelihoodDescription; }
            set { Set(() => LikelihoodDescription, ref _likelihoodDescription, value); }
        }

        private string _severityDescription;
        public string SeverityDescription
        {
            get { return _severityDescription; }
            set { Set(() => SeverityDescription, ref _severityDescription, value); }
        }

        private string _riskFactorDescription;
        public string RiskFactorDescription
        {
            get { return _riskFactorDescription; }
            set { Set(() => RiskFactorDescription, ref _riskFactorDescription, value); }
        }
        private string _systemAreaDescription;
        public string SystemAreaDescription
        {
            get { return _systemAreaDescription; }
            set { Set(() => SystemAreaDescription, ref _systemAreaDescription, value); }
        }
        /// <summary>
        /// ResponsiblePerson and Position are free strings with no link to any other property here.
        /// </summary>
        private string _responsiblePerson;
        public string ResponsiblePerson
        {
            get { return _responsiblePerson; }
            set { Set(() => ResponsiblePerson, ref _responsiblePerson, value); }
        }
        /// <summary>
        /// Kept as a string, and nothing here parses or formats it, unlike NextAssessment, which is
        /// a DateTime.
        /// </summary>
        private string _date;
        public string Date
        {
            get { return _date; }
            set { Set(() => Date, ref _date, value); }
        }
        private string _position;
        public string Position
        {
            get { return _position; }
            set { Set(() => Position, ref _position, value); }
        }
        private string _riskArea;
        public string RiskArea
        {
            get { return _riskArea; }
            set { Set(() => RiskArea, ref _riskArea, value); }
        }
        private string _parentriskFactorDescription;
        public string ParentriskFactorDescription
        {
            get { return _parentriskFactorDescription; }
            set { Set(() => ParentriskFactorDescription, ref _parentriskFactorDescription, value); }
        }
        public string AvgCount { get; set; }
        /// <summary>
        /// Two collections of this same type; nothing in this class moves an item from one to the
        /// other.
        /// </summary>
        private SpecialisedObservableCollection<DummyMOCLRiskAssessmentTabViewModel> _activeHazards;
        public SpecialisedObservableCollection<DummyMOCLRiskAssessmentTabViewModel> ActiveHazards
        {
            get { return _activeHazards; }
            set { Set(() => ActiveHazards, ref _activeHazards, value); }
        }
        private SpecialisedObservableCollection<DummyMOCLRiskAssessmentTabViewModel> _deActiveHazards;
        public SpecialisedObservableCollection<DummyMOCLRiskAssessmentTabViewModel> DeActiveHazards
        {
            get { return _deActiveHazards; }
            set { Set(() => DeActiveHazards, ref _deActiveHazards, value); }
        }
        private bool _isRiskVisble;
        public bool IsRiskVisible
        {
            get { return _isRiskVisble; }
            set { Set(() => IsRiskVisible, ref _isRiskVisble, value); }
        }
        private KPI _parentRiskColor;
        public  KPI ParentRiskColor
        {
            get { return _parentRiskColor; }
            set { Set(() => ParentRiskColor, ref _parentRiskColor, value); }
        }
        private DateTime _nextAssessment;
        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until assigned.
        /// </summary>
        public DateTime NextAssessment
        {
            get { return _nextAssessment; }
            set { Set(() => NextAssessment, ref _nextAssessment, value); }
        }
        private DummyMOCLRiskAssessmentTabViewModel _hazards;
        /// <summary>
        /// A single nested instance of this same type, in addition to the two collections.
        /// </summary>
        public DummyMOCLRiskAssessmentTabViewModel Hazards
        {
            get { return _hazards; }
            set { Set(() => Hazards, ref _hazards, value); }
        }
        private string _parentId;
        /// <summary>
        /// Holds a string id only; the parent instance itself is not referenced.
        /// </summary>
        public string ParentId
        {
            get { return _parentId; }
            set { Set(() => ParentId, ref _parentId, value); }
        }

        private KPI _likelihoodColor;
        /// <summary>
        /// LikelihoodColor, SeverityColor and RiskColor each hold a KPI beside the matching
        /// description. They are set independently, so nothing keeps a colour in step with its
        /// text.
        /// </summary>
        public KPI LikelihoodColor
        {
            get { return _likelihoodColor; }
            set { Set(() => LikelihoodColor, ref _likelihoodColor, value); }
        }

        private KPI _severityColor;
        public KPI SeverityColor
        {
            get { return _severityColor; }
            set { Set(() => SeverityColor, ref _severityColor, value); }
        }
        private KPI _riskColor;
        public KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }
    }
}
