/*
 * Fills a read-only header for one crew member's knowledge and skills page from the
 * CrewOnboardParameters handed to Refresh. Refresh copies rank, PCN, name, birth date, sign-on
 * date, nationality, vessel name and section detail onto bindable properties. It also derives
 * three values: the status text, the status colour and the age. Every setter goes through Set, so
 * each assignment in Refresh notifies the bound view. Cleanup drops the section detail and the
 * stored parameter before the base class runs its own cleanup.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    using System;
    using EvraTo.Contracts.Custom.AppraisalManagement;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
    /// <summary>
    /// Represents the knowledge description navigation view model class.
    /// </summary>
    public class KnowledgeDescriptionNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The prameter
        /// </summary>
        private CrewOnboardParameters _parameter;

        /// <summary>
        /// Backing field for Progress; nothing in this class assigns it, so it changes only through
        /// the public setter.
        /// </summary>
        private ProgressIndicator _progress;

        private string _crewRank;

        private string _crewStatus;

        /// <summary>
        /// Age in whole years, computed in Refresh from the birth date rather than taken from the
        /// parameter.
        /// </summary>
        private int? _age;

        private string _pCN;
        private string _nationality;

        private string _crewName;

        private string _vesselName;

        /// <summary>
        /// Status colour that pairs with the status text: Refresh sets Success when SasId is 1 and
        /// Failed otherwise.
        /// </summary>
        private KPI _statusColor;

        private DateTime? _signOnDate;

        private DateTime? _dateOfBirth;
        /// <summary>
        /// Section detail passed through unchanged from the parameter and cleared again in Cleanup.
        /// </summary>
        private AppraisalItemSectionsResponse _sectionDetail;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>
        /// The progress.
        /// </value>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { this.Set(() => this.Progress, ref _progress, value); }
        }

        public string CrewRank
        {
            get
            {
                return _crewRank;
            }

            set
            {
                this.Set(() => this.CrewRank, ref _crewRank, value);
            }
        }

        public string CrewStatus
        {
            get
            {
                return _crewStatus;
            }

            set
            {
                this.Set(() => this.CrewStatus, ref _crewStatus, value);
            }
        }

        public int? Age
        {
            get
            {
                return _age;
            }

            set
            {
                this.Set(() => this.Age, ref _age, value);
            }
        }

        public string PCN
        {
            get
            {
                return _pCN;
            }

            set
            {
                this.Set(() => this.PCN, ref _pCN, value);
            }
        }

        public string Nationality
        {
            get
            {
                return _nationality;
            }

            set
            {
                this.Set(() => this.Nationality, ref _nationality, value);
            }
        }

        public string CrewName
        {
            get
            {
                return _crewName;
            }

            set
            {
                this.Set(() => this.CrewName, ref _crewName, value);
            }
        }

        public string VesselName
        {
            get
            {
                return _vesselName;
            }

            set
            {
                this.Set(() => this.VesselName, ref _vesselName, value);
            }
        }

        public KPI StatusColor
        {
            get
            {
                return _statusColor;
            }

            set
            {
                this.Set(() => this.StatusColor, ref _statusColor, value);
            }
        }

        public DateTime? SignOnDate
        {
            get
            {
                return _signOnDate;
            }

            set
            {
                this.Set(() => this.SignOnDate, ref _signOnDate, value);
            }
        }

        public DateTime? DateOfBirth
        {
            get
            {
                return _dateOfBirth;
            }

            set
            {
                this.Set(() => this.DateOfBirth, ref _dateOfBirth, value);
            }
        }

        public AppraisalItemSectionsResponse SectionDetail
        {
            get
            {
                return _sectionDetail;
            }

            set
            {
                this.Set(() => this.SectionDetail, ref _sectionDetail, value);
            }
        }

        #endregion Properties

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="KnowledgeDescriptionNavigationViewModel" /> class.
        /// </summary>
        public KnowledgeDescriptionNavigationViewModel()
            : base("Knowledge & Skills", "Knowledge & Skills", null)
        {
            // In the designer there is no real navigation, so a design-time context is hooked in
            // to let the view render.
            if (this.IsInDesignMode)
            {
                this.HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
            }
        }
        #endregion constructor

        #region Refresh
        /// <summary>
        /// Refresh the page.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A parameter of any other type gives null, which leaves every property at its
            // previous value.
            _parameter = parameter as CrewOnboardParameters;

            if (_parameter != null)
            {
                // SelectedCrew may be null; each null-conditional read then yields null for that
                // crew field.
                CrewRank = _parameter.SelectedCrew?.RankShortCode;
                // Only SasId 1 counts as onboard. Any other value, including a missing crew (null
                // compares unequal to 1), shows SIGNED OFF.
                CrewStatus = (_parameter.SelectedCrew?.SasId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper());
                PCN = _parameter.SelectedCrew?.PcnNumber;
                DateOfBirth = _parameter.SelectedCrew?.DateOfBirth;
                CrewName = _parameter.SelectedCrew?.CrewFullName;
                StatusColor = _parameter.SelectedCrew?.SasId == 1 ? KPI.Success : KPI.Failed;
                // Reads the DateOfBirth set just above, so it must stay after that line. Elapsed
                // local days are divided by 365.2422 and truncated: 10,000 days gives about 27.38,
                // so the age is 27. A missing birth date gives 0, not null.
                Age = DateOfBirth == null ? 0 : Convert.ToInt32(Math.Truncate(DateTime.Now.Subtract(DateOfBirth.Value.Date).TotalDays / 365.2422));
                SignOnDate = _parameter.SelectedCrew?.SignOnDate;
                Nationality = _parameter.SelectedCrew?.NatId;
                // Vessel name and section detail come from the parameter itself, not the crew, so
                // they are set even when SelectedCrew is null.
                VesselName = _parameter.VesselName;
                SectionDetail = _parameter.SectionDetail;
            }
        }

        public override void Cleanup()
        {
            // Drops the references this class holds, then lets the base class finish its own
            // cleanup.
            SectionDetail = null;
            _parameter = null;
            base.Cleanup();
        }
        #endregion Refresh

    }
}
