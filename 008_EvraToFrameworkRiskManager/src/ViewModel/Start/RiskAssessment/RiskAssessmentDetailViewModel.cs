/*
 * Backs the Risk Manager landing screen. It loads a summary of risk assessments for each vessel
 * under the chosen vessel or menu item and totals their overdue and void counts. When a summary
 * cell is clicked, it loads that vessel's risk assessment rows and next position. RefreshAsync
 * decides where the choice comes from: in vessel view it reads the module's current vessel;
 * otherwise it builds a side view whose filter action sets SelectedVessel and reloads.
 * GetVesselRiskAssessments sends SelectedVessel as the request item and wires each summary row
 * back to DisplayTotalRACategories, which records the clicked vessel in _vesselId and
 * _prevVesselId and starts GetRowDetails. Loads share one current cancellation token, recreated
 * before each batch, and Cleanup removes the messenger registrations made in the constructor.
 */
namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Telerik.Windows.Controls.GridView;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Vessel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

    /// <summary>
    /// Implementation of RiskAssessmentDetailViewModel
    /// </summary>
    public class RiskAssessmentDetailViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The previous vessel identifier
        /// </summary>
        private string _prevVesselId;
        
        /// <summary>
        /// The selected vessel name
        /// </summary>
        private string _selectedVesselName;


        /// <summary>
        /// Gets or sets a value indicating whether this instance is vessel selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is vessel selected; otherwise, <c>false</c>.
        /// </value>
        /// <Date>21-Dec-2016</Date>        
        public bool IsVesselSelected
        {
            get
            {
                return this._isVesselSelected;
            }

            set
            {
                // Set raises the change notification only when the value differs. The side view's
                // filter action in RefreshAsync is the only writer in this class, so the vessel
                // view path leaves it untouched.
                this.Set(() => this.IsVesselSelected, ref this._isVesselSelected, value);
            }
        }

        /// <summary>
        /// The is vessel selected
        /// </summary>
        private bool _isVesselSelected;

        /// <summary>
        /// Gets or sets the vessel count.
        /// </summary>
        /// <value>
        /// The vessel count.
        /// </value>
        /// <Date>11-Nov-2016</Date>
        public int VesselCount
        {
            get
            {
                return this._vesselCount;
            }

            set
            {
                // Only GetVesselRiskAssessments writes this, right after it replaces
                // VesselRiskAssessments with the newly loaded rows.
                Set(() => this.VesselCount, ref this._vesselCount, value);
            }
        }

        /// <summary>
        /// The vessel count
        /// </summary>
        private int _vesselCount;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is my reviews open.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is my reviews open; otherwise, <c>false</c>.
        /// </value>
        /// <Date>24-Feb-2016</Date>
        public bool IsMyReviewsOpen
        {
            get
            {
                return this._isMyReviewsOpen;
            }

            set
            {
                // Starts as true from the field initialiser, and nothing in this class writes it
                // afterwards.
                Set(() => this.IsMyReviewsOpen, ref this._isMyReviewsOpen, value);
            }
        }

        /// <summary>
        /// The is my reviews open
        /// </summary>
        private bool _isMyReviewsOpen = true;

        /// <summary>
        /// Gets or sets the number of reviews.
        /// </summary>
        /// <value>
        /// The number of reviews.
        /// </value>
        /// <Date>13-Feb-2016</Date>
        public int MyReviewCount
        {
            get
            {
                return this._myReviewCount;
            }

            set
            {
                // Written only by GetMyReviewsList, after both review collections have been
                // replaced.
                this.Set(() => this.MyReviewCount, ref this._myReviewCount, value);
            }
        }

        /// <summary>
        /// The my review count
        /// </summary>
        private int _myReviewCount;

        /// <summary>
        /// Gets or sets my review overdue.
        /// </summary>
        /// <value>
        /// my review overdue.
        /// </value>
        /// <Date>13-Feb-2016</Date>
        public SpecialisedObservableCollection<DummyEntityForPrototype> OverDueReviews
        {
            get
            {
                return this._overDueReviews;
            }

            set
            {
                // GetMyReviewsList replaces the whole collection on every refresh instead of
                // updating it in place, so bindings rely on this notification.
                this.Set(() => this.OverDueReviews, ref this._overDueReviews, value);
            }
        }

        /// <summary>
        /// The over due reviews
        /// </summary>
        private SpecialisedObservableCollection<DummyEntityForPrototype> _overDueReviews;

        /// <summary>
        /// Gets or sets my review upcomming.
        /// </summary>
        /// <value>
        /// my review upcomming.
        /// </value>
        /// <Date>13-Feb-2016</Date>
        public SpecialisedObservableCollection<DummyEntityForPrototype> UpCommingReviews
        {
            get
            {
                return this._upCommingReviews;
            }

            set
            {
                // Replaced together with OverDueReviews in GetMyReviewsList, and its count feeds
                // MyReviewCount.
                this.Set(() => this.UpCommingReviews, ref this._upCommingReviews, value);
            }
        }

        /// <summary>
        /// The up comming reviews
        /// </summary>
        private SpecialisedObservableCollection<DummyEntityForPrototype> _upCommingReviews;

        /// <summary>
        /// Gets or sets the vessel risk assessments.
        /// </summary>
        /// <value>
        /// The vessel risk assessments.
        /// </value>
        /// <Date>11-Nov-2016</Date>
        public SpecialisedObservableCollection<RiskAssessmentResponseViewModel> VesselRiskAssessments
        {
            get
            {
                return this._vesselRiskAssessments;
            }

            set
            {
                // Every load assigns a new collection rather than clearing the old one. Assigning
                // here does not reapply the row selection; SetSelectedVesselRiskAssessment does
                // that separately.
                this.Set(() => this.VesselRiskAssessments, ref this._vesselRiskAssessments, value);
            }
        }

        /// <summary>
        /// The vessel risk assessments
        /// </summary>
        private SpecialisedObservableCollection<RiskAssessmentResponseViewModel> _vesselRiskAssessments;

        /// <summary>
        /// Gets or sets the selected vessel.
        /// </summary>
        /// <value>
        /// The selected vessel.
        /// </value>
        /// <Date>08-May-2016</Date>
        public RiskAssessmentResponseViewModel SelectedVesselRiskAssessment
        {
            get
            {
                return this._selectedVesselRiskAssessment;
            }

            set
            {
                // Set returns true only when the value changed, and only then is the selection
                // worked out again, from _prevVesselId rather than from value. Every row's
                // IsSelected is cleared, the row whose VesselId matches _prevVesselId replaces the
                // assigned value, and a blank _prevVesselId forces null. So if the grid selects
                // row B while _prevVesselId holds A's id, A ends up selected again. The assigned
                // value stays only when the collection is null or empty, or when no row matches a
                // non-blank _prevVesselId.
                if (this.Set(() => this.SelectedVesselRiskAssessment, ref this._selectedVesselRiskAssessment, value))
                {
                    if (this.VesselRiskAssessments != null && this.VesselRiskAssessments.Any())
                    {
                        // ToList is needed because ForEach is a List method; clearing every row's
                        // flag first leaves at most one row marked after this block.
                        this.VesselRiskAssessments.ToList().ForEach(x => x.IsSelected = false);

                        if (!string.IsNullOrWhiteSpace(this._prevVesselId))
                        {
                            var selVessel = this.VesselRiskAssessments.Where(x => x.VesselId == this._prevVesselId).FirstOrDefault();
                            if (selVessel != null)
                            {
                                selVessel.IsSelected = true;
                                // The backing field is written directly so the setter does not run
                                // again, and the explicit notification tells bindings that the
                                // value now differs from the one they assigned.
                                this._selectedVesselRiskAssessment = selVessel;
                                this.RaisePropertyChanged(() => this.SelectedVesselRiskAssessment);
                            }
                        }
                        else
                        {
                            // With no remembered vessel, any selection the view makes is undone
                            // and null is reported back.
                            this._selectedVesselRiskAssessment = null;
                            this.RaisePropertyChanged(() => this.SelectedVesselRiskAssessment);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The selected vessel risk assessment
        /// </summary>
        private RiskAssessmentResponseViewModel _selectedVesselRiskAssessment;

        /// <summary>
        /// Gets or sets the risk assessment details.
        /// </summary>
        /// <value>
        /// The risk assessment details.
        /// </value>
        /// <Date>Aug-24-2016</Date>
        public SpecialisedObservableCollection<VesselRiskAssessmentResponseViewModel> RiskAssessmentDetails
        {
            get
            {
                return this._riskAssessmentDetails;
            }

            set
            {
                this.Set(() => this.RiskAssessmentDetails, ref this._riskAssessmentDetails, value);
            }
        }

        /// <summary>
        /// The risk assessment details
        /// </summary>
        private SpecialisedObservableCollection<VesselRiskAssessmentResponseViewModel> _riskAssessmentDetails;

        /// <summary>
        /// Gets or sets the vessel risk assessment.
        /// </summary>
        /// <value>
        /// The vessel risk assessment.
        /// </value>
        /// <Date>21-Apr-2017</Date>
        public VesselRiskAssessmentResponseViewModel SelectedRiskAssessment
        {
            get
            {
                return this._selectedRiskAssessment;
            }

            set
            {
                // Bound to the chosen detail row; NavigateSelectedRA reads it when its command
                // runs.
                Set(() => this.SelectedRiskAssessment, ref this._selectedRiskAssessment, value);
            }
        }

        /// <summary>
        /// The selected risk assessment
        /// </summary>
        private VesselRiskAssessmentResponseViewModel _selectedRiskAssessment;

        /// <summary>
        /// Gets or sets the side view.
        /// </summary>
        /// <value>
        /// The side view.
        /// </value>
        /// <Date>21-Apr-2017</Date>
        public RiskAssessmentSideViewModel SideView
        {
            get
            {
                return _sideView;
            }

            set
            {
                // Created once in RefreshAsync outside vessel view, and cleaned up and released in
                // Cleanup.
                Set(() => this.SideView, ref this._sideView, value);
            }
        }

        /// <summary>
        /// The side view
        /// </summary>
        private RiskAssessmentSideViewModel _sideView;

        /// <summary>
        /// Gets or sets the selected vessel identifier.
        /// </summary>
        /// <value>
        /// The selected vessel identifier.
        /// </value>
        /// <Date>06-Oct-2016</Date>
        public UserMenuItem SelectedVessel
        {
            get
            {
                return this._selectedVessel;
            }

            set
            {
                // Only a real change overwrites _vesselId. It is written through the field, so
                // VesselId raises no notification, and assigning null or an item without an
                // Identifier clears it. GetVesselRiskAssessments sends this item as the request
                // filter.
                if(Set(() => this.SelectedVessel, ref this._selectedVessel, value))
                {
                    this._vesselId = value?.Identifier;
                }
            }
        }

        /// <summary>
        /// The selected vessel
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Gets or sets the vessel next position.
        /// </summary>
        /// <value>
        /// The vessel next position.
        /// </value>
        /// <Date>24-Feb-2017</Date>
        public VesselPostionViewModel VesselNextPosition
        {
            get { return this._vesselNextPosition; }
            set
            {
                // RemainingDaysStatus is computed from this value, so its notification is raised
                // here as well. Changes inside the Entity of the same position object do not
                // refresh the label.
                if (Set(() => this.VesselNextPosition, ref this._vesselNextPosition, value))
                {
                    this.RaisePropertyChanged(() => this.RemainingDaysStatus);
                    
                }
            }
        }

        /// <summary>
        /// The vessel next position
        /// </summary>
        private VesselPostionViewModel _vesselNextPosition;

        /// <summary>
        /// Gets the remaining days status.
        /// </summary>
        /// <value>
        /// The remaining days status.
        /// </value>
        /// <Date>25-May-2017</Date>
        public string RemainingDaysStatus
        {
            get
            {
                // Maps the days left to a label. Zero or a negative count gives "Arrived", 1 gives
                // "1 Day to go", and 14 gives "14 Days to go". With no position or no entity the
                // label is an empty string.
                if (this.VesselNextPosition != null && this.VesselNextPosition.Entity != null)
                {
                    return this.VesselNextPosition.Entity.RemainingDaysforArrival <= 0 ? "Arrived"
                                     : this.VesselNextPosition.Entity.RemainingDaysforArrival == 1 ? string.Format("{0} Day to go", this.VesselNextPosition.Entity.RemainingDaysforArrival)
                                                    : string.Format("{0} Days to go",this.VesselNextPosition.Entity.RemainingDaysforArrival);
                }
                else
                    return "";
            }
        }

        /// <summary>
        /// Gets or sets the total overdue.
        /// </summary>
        /// <value>
        /// The total overdue.
        /// </value>
        /// <Date>Jul-7-2017</Date>
        public int TotalOverdue
        {
            get
            {
                return _totalOverdue;
            }

            set
            {
                // Summed from the OverDue field of every summary row. With the design data this is
                // 15 + 10 + 10 + 8 = 43, and an empty or cancelled load resets it to 0.
                Set(() => this.TotalOverdue, ref this._totalOverdue, value);
            }
        }

        /// <summary>
        /// The total overdue
        /// </summary>
        private int _totalOverdue;

        /// <summary>
        /// Gets or sets the total void.
        /// </summary>
        /// <value>
        /// The total void.
        /// </value>
        /// <Date>Jul-7-2017</Date>
        public int TotalVoid
        {
            get
            {
                return _totalVoid;
            }

            set
            {
                // Summed from Void in the same way. With the design data this is 1 + 2 + 4 + 4 =
                // 11.
                Set(() => this.TotalVoid, ref this._totalVoid, value);
            }
        }

        /// <summary>
        /// The total void
        /// </summary>
        private int _totalVoid;

        ///  <summary>
        /// Gets or sets the parameter vessel identifier.
        ///  </summary>
        ///  <value>
        /// The parameter vessel identifier.
        ///  </value>
        ///  <Date>06-Oct-2016</Date>
        public string VesselId
        {
            get
            {
                return this._vesselId;
            }

            set
            {
                // The ChoosedVessel message sets this with a notification. SelectedVessel,
                // RefreshAsync and DisplayTotalRACategories write the backing field directly, so
                // bindings to this property do not see those changes.
                Set(() => this.VesselId, ref this._vesselId, value);
            }
        }

        /// <summary>
        /// The vessel identifier
        /// </summary>
        private string _vesselId;

        ///  <summary>
        /// Gets or sets the name of the vessel.
        ///  </summary>
        ///  <value>
        /// The name of the vessel.
        ///  </value>
        ///  <Date>2016-03-31</Date>
        public string VesselName
        {
            get
            {
                return this._vesselName;
            }

            set
            {
                // Only the ChoosedVessel message and the side view's lookup branch set this value.
                Set(() => this.VesselName, ref this._vesselName, value);
            }
        }

        /// <summary>
        /// The vessel name
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Gets the vessel details command.
        /// </summary>
        /// <value>
        /// The vessel details command.
        /// </value>
        /// <Date>19-Feb-2016</Date>
        public RelayCommand<object> VesselDetailsCommand
        {
            get
            {
                // Commands are created on first read and reused after that. Cleanup nulls this
                // field, so a later read would build a new command.
                return this._vesselDetailsCommand ??
                        (this._vesselDetailsCommand = new RelayCommand<object>(this.NavigateVesselDetails));
            }
        }

        /// <summary>
        /// The vessel details command
        /// </summary>
        private RelayCommand<object> _vesselDetailsCommand;

        /// <summary>
        /// Gets the navigate risk assessment details command.
        /// </summary>
        /// <value>
        /// The navigate risk assessment details command.
        /// </value>
        /// <Date>11-May-2016</Date>
        public RelayCommand<object> NavigateRiskAssessmentDetailsCommand
        {
            get
            {
                // The command argument should be the parameter dictionary;
                // NavigateRiskAssessmentDetails passes any other type on as null.
                return this._navigateRiskAssessmentDetailsCommand ??
                        (this._navigateRiskAssessmentDetailsCommand = new RelayCommand<object>(this.NavigateRiskAssessmentDetails));
            }
        }

        /// <summary>
        /// The navigate risk assessment details command
        /// </summary>
        private RelayCommand<object> _navigateRiskAssessmentDetailsCommand;

        /// <summary>
        /// Gets the navigate selected ra command.
        /// </summary>
        /// <value>
        /// The navigate selected ra command.
        /// </value>
        /// <Date>13-Jun-2017</Date>
        public RelayCommand NavigateSelectedRACommand
        {
            get
            {
                // Takes no argument and acts on SelectedRiskAssessment as it stands when the
                // command runs.
                return this._navigateSelectedRACommand ??
                        (this._navigateSelectedRACommand = new RelayCommand(this.NavigateSelectedRA));
            }
        }

        /// <summary>
        /// The navigate selected ra command
        /// </summary>
        private RelayCommand _navigateSelectedRACommand;

        /// <summary>
        /// Gets the total command.
        /// </summary>
        /// <value>
        /// The total command.
        /// </value>
        /// <Date>08-Dec-2016</Date>
        public RelayCommand<LandingPageDetails> TotalCommand
        {
            get
            {
                // Runs DisplayTotalRACategories with the clicked summary cell's details. Each
                // loaded summary row also gets that method as its ActionCommandMethod.
                return this._totalCommand ??
                        (this._totalCommand = new RelayCommand<LandingPageDetails>(this.DisplayTotalRACategories));
            }
        }

        /// <summary>
        /// The total command
        /// </summary>
        private RelayCommand<LandingPageDetails> _totalCommand;

        /// <summary>
        /// Gets the navigate position list command.
        /// </summary>
        /// <value>
        /// The navigate position list command.
        /// </value>
        /// <Date>30-Mar-2017</Date>
        public RelayCommand<object> NavigatePositionListCommand
        {
            get
            {
                // Expects a summary row as the argument; NavigatePositionList ignores anything
                // else.
                return this._navigatePositionListCommand ??
                        (this._navigatePositionListCommand = new RelayCommand<object>(this.NavigatePositionList));
            }
        }

        /// <summary>
        /// The navigate position list command
        /// </summary>
        private RelayCommand<object> _navigatePositionListCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="RiskAssessmentDetailViewModel" /> class.
        /// </summary>
        /// <Date>2016-05-03</Date>
        public RiskAssessmentDetailViewModel()
            : base("Risk Manager", "Risk Manager", new ResourceIcon("AlertGeometry"))
        {

            // Both handlers are registered for this instance under string tokens, and Cleanup
            // unregisters the same type and token pairs.
            Messenger.Default.Register<Dictionary<string, object>>(this, "ChoosedVessel", ChoosedVesselChanged);
            Messenger.Default.Register<string>(this, "NewRAAdded", this.RefreshAfterRAAdded);

            // Design mode fills each bound property with fixed sample rows so the designer has
            // content. The refresh at the end of the constructor still runs afterwards.
            if (this.IsInDesignMode)
            {
                this.VesselNextPosition = new VesselPostionViewModel(new VesselPosition
                {
                    VesId = "MUMB00008428",
                    VesName = "ATHENIAN PHOENIX",
                    CountryName = "Australia",
                    RemainingDaysforArrival = 14,
                    FromPort = "Port Walcott",
                    DateOfArrival = DateTime.Now,
                    Status = "ACT"
                }, NavigationContext.DesignContext());

                // The review lists come from the same fixed sample data that this method builds at
                // run time.
                GetMyReviewsList();

                List<RiskAssessmentResponse> result = new List<RiskAssessmentResponse>()
                {
                    new RiskAssessmentResponse
                    {
                        VesselId = "GLAS00002488",
                        VesselName = "HORIZON ARMONIA",
                        VesselDescription = "Chemical Tanker(IMO III)",
                        OverDue = 15,
                        Void = 1,
                        Total = 15,
                        Average = 14,
                        MediumAndAbove = 12,
                        MediumAndAboveNoControl = 0,
                        UpdatedInLast30Days = 0,
                        VesselBuiltDate = null
                    },
                    new RiskAssessmentResponse
                    {
                        VesselId = "GLAS00001500",
                        VesselName = "BOMAR VALOUR",
                        VesselDescription = "Container < 3500TEU",
                        OverDue = 10,
                        Void = 2,
                        Total = 10,
                        Average = 9,
                        MediumAndAbove = 7,
                        MediumAndAboveNoControl = 3,
                        UpdatedInLast30Days = 3,
                        VesselBuiltDate=new DateTime(2014,8,21) 
                    },
                    new RiskAssessmentResponse
                    {
                        VesselId = "GLAS00012377",
                        VesselName = "DUTA PACIFIC",
                        VesselDescription = "Floating Storage and Offloading facility",
                        OverDue = 10,
                        Void = 4,
                        Total = 10,
                        Average = 7,
                        MediumAndAbove = 9,
                        MediumAndAboveNoControl = 1,
                        UpdatedInLast30Days = 1,
                        VesselBuiltDate=new DateTime(2013,2,21) 
                    },
                    new RiskAssessmentResponse
                    {
                        VesselId = "GLAS00003232",
                        VesselName = "SC LOTTA",
                        VesselDescription = "Bulk Carrier > 140K",
                        OverDue = 8,
                        Void = 4,
                        Total = 8,
                        Average = 6,
                        MediumAndAbove = 8,
                        MediumAndAboveNoControl = 0,
                        UpdatedInLast30Days = 0,
                        VesselBuiltDate=new DateTime(2015,8,11) 
                  }
                };

                if (result != null && result.Any())
                {
                    // Summary rows are wrapped with the design navigation context, while the two
                    // detail rows below are wrapped with NavigationContext.
                    this.VesselRiskAssessments = new SpecialisedObservableCollection<RiskAssessmentResponseViewModel>(NavigationContext.DesignContext(), result.Select(x => new RiskAssessmentResponseViewModel(x, NavigationContext.DesignContext())));

                    this.TotalOverdue = result.Sum(x => x.OverDue);
                    this.TotalVoid = result.Sum(x => x.Void);
                }

                // Two detail rows give the detail grid sample content without any service call.
                this.RiskAssessmentDetails = new SpecialisedObservableCollection<VesselRiskAssessmentResponseViewModel>();
                this.RiskAssessmentDetails.Add(new VesselRiskAssessmentResponseViewModel(new VesselRiskAssessmentResponse()
                {
                    RiskAssessmentVesselOriginator="V",
                    RiskAssessmentVesseLReference = 7,
                    ResidualRisk = 4,
                    Type = "6. Pollution Prevention",
                    MainWorkActivity = "TECHNICAL - Bunkering",
                    LastReviewDate = new DateTime(2017, 2, 15),
                    NextReviewDate = new DateTime(2016, 5, 23),
                }, NavigationContext));
                this.RiskAssessmentDetails.Add(new VesselRiskAssessmentResponseViewModel(new VesselRiskAssessmentResponse()
                {
                    RiskAssessmentVesselOriginator = "O",
                    RiskAssessmentVesseLReference = 7,
                    ResidualRisk = 2,
                    Type = "6. Pollution Prevention",
                    MainWorkActivity = "TECHNICAL - Bunkering",
                    LastReviewDate = new DateTime(2017, 2, 15),
                    NextReviewDate = new DateTime(2016, 5, 23)
                }, NavigationContext));
            }

            // The task is not awaited, so the constructor returns before loading finishes. Any
            // exception from the load stays on the task instead of reaching the caller.
            var parameter = this.RefreshAsync(null);
        }

        /// <summary>
        /// Performs Refresh operation on all records
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <Date>25/01/2017</Date>
        public override async Task RefreshAsync(object parameter)
        {
            // IsVesselView comes from the base class. In that mode the module service fixes the
            // vessel and no side view is built.
            if (IsVesselView)
            {
                // When the module has no vessel, or its id is blank, this branch loads nothing and
                // only the review lists are built.
                if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    // The fields are written directly, without notifications, so SelectedVessel
                    // already carries the id when GetVesselRiskAssessments builds its request
                    // synchronously before its first await. GetVesselHeaderDetail later replaces
                    // the item through the setter and adds the display name.
                    _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    _selectedVessel = new UserMenuItem
                    {
                        Identifier = _vesselId,
                        UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel
                    };
                    this.AddIsBusy();
                    this.ReleaseCurrentCancelationToken();
                    // Both loads below share this newly created token.
                    var canceltoken = this.CreateCurrentCancelationToken();

                    // The two requests run concurrently, and the busy indicator is lowered only
                    // after both tasks complete.
                    await Task.WhenAll(GetVesselRiskAssessments(canceltoken), GetVesselHeaderDetail(VMService.ModuleService.VesselDetails.VesselId, canceltoken));

                    this.RemoveIsBusy();
                }
            }
            else
            {
                // The side view is built only once; later refreshes reuse it together with its
                // filter handler.
                if (SideView == null)
                {
                    SideView = new RiskAssessmentSideViewModel(NavigationContext, string.Empty, null, string.Empty);
                    // Runs each time the side view applies its filter. It works out what
                    // SelectedVessel should be from the tree selection and the lookup, then starts
                    // a summary reload without awaiting it.
                    SideView.ApplyFilterAction += () =>
                    {

                        this.ReleaseCurrentCancelationToken();
                        // A new token is created for each filter application, and every summary
                        // load started below receives it.
                        var canceltoken = this.CreateCurrentCancelationToken();

                        if (SideView != null)
                        {
                            // With nothing chosen in the vessel list or the lookup, the request
                            // falls back to the Responsibilities item, which has no identifier.
                            if (SideView.Vessels != null && SideView.Vessels.SelectedItem == null &&
                               (SideView.VesselLookup == null || SideView.VesselLookup.SelectedItem == null || SideView.VesselLookup.SelectedItem.Entity == null))
                            {
                                SelectedVessel = new UserMenuItem()
                                {
                                    UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Responsibilities,
                                    DisplayText = "Responsibilities"
                                };
                                // The load is started without awaiting it, and IsVesselSelected is
                                // cleared immediately after.
                                var vesselLong = this.GetVesselRiskAssessments(canceltoken);

                                IsVesselSelected = false;

                            }
                            // A tree item that is not an Owner, Fleet, Manager or Company grouping
                            // takes this branch. If one of those four types is selected and the
                            // lookup is empty, neither branch runs and nothing reloads.
                            if (SideView.Vessels != null && SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null &&
                               !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(DataServices.Shared.Enumerations.Common.UserMenuItemType.Owner) &&
                               !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(DataServices.Shared.Enumerations.Common.UserMenuItemType.Fleet) &&
                               !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(DataServices.Shared.Enumerations.Common.UserMenuItemType.Manager) &&
                               !SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(DataServices.Shared.Enumerations.Common.UserMenuItemType.Company))
                            {
                                SideView.IsVesselsOpen = false;

                                // A choice in the lookup takes precedence over the tree item. The
                                // display text joins the vessel name and accounting company id
                                // with " - ".
                                if (SideView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = $"{SideView.VesselLookup.SelectedItem.Entity.VesselName} - {SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                        Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel
                                    };

                                    IsVesselSelected = true;
                                }
                                else
                                {

                                    // The tree item is used as it is, so its own type and
                                    // identifier go into the request, and IsVesselSelected follows
                                    // whether that identifier is blank.
                                    SelectedVessel = SideView.Vessels.SelectedItem.Entity;

                                    if (!string.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                                    {
                                        IsVesselSelected = true;
                                    }
                                    else
                                    {
                                        IsVesselSelected = false;
                                    }
                                }

                               var vesselLong=this.GetVesselRiskAssessments(canceltoken);
                            }
                            else if (SideView != null && SideView.VesselLookup != null && SideView.VesselLookup.SelectedItem != null && SideView.VesselLookup.SelectedItem.Entity != null)
                            {
                                SideView.IsVesselsOpen = false;

                                // The lookup vessel replaces SelectedVessel only when it differs
                                // from the selected vessel's id; the summary is reloaded either way.
                                if (SideView.VesselLookup.SelectedItem.Entity.VesselId != this.SelectedVessel?.Identifier)
                                {

                                    // A blank lookup id leaves SelectedVessel unchanged and only
                                    // clears IsVesselSelected; the reload below still runs.
                                    if (!string.IsNullOrWhiteSpace(SideView.VesselLookup.SelectedItem.Entity.VesselId))
                                    {
                                        SelectedVessel = new UserMenuItem
                                        {
                                            DisplayText = $"{SideView.VesselLookup.SelectedItem.Entity.VesselName} - {SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId}",
                                            Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                                            UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel
                                        };

                                        IsVesselSelected = true;
                                        VesselName = SideView.VesselLookup.SelectedItem.Entity.VesselName;
                                    }
                                    else
                                    {
                                        IsVesselSelected = false;
                                    }

                                }
                               
                                var vesselLong=GetVesselRiskAssessments(canceltoken);
                            }
                        }
                    };
                    // The handler is attached before Initialise, so it is already in place for
                    // anything Initialise sets off.
                    SideView.Initialise();
                }
            }

            // Getting my review list
            GetMyReviewsList();
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns></returns>
        /// <Date>13/01/2017</Date>
        private async Task GetVesselHeaderDetail(string vesselId, CancellationToken cancelToken)
        {
            // Only the display name is taken from the header detail. A cancelled request leaves
            // this null and falls through to the item without a name.
            VesselPreview vesselDetail = null;
            try
            {
                vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (vesselDetail != null)
            {
                // The identifier comes from the module's current vessel when the call completes,
                // not from the vesselId argument. Assigning through the setter also rewrites
                // _vesselId.
                this.SelectedVessel = new UserMenuItem
                {
                    UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel,
                    DisplayText = vesselDetail.Name,
                    Identifier = VMService.ModuleService.VesselDetails != null ? VMService.ModuleService.VesselDetails.VesselId : null
                };
            }
            else
            {

                // Even without header data the item keeps the module's vessel id, so later summary
                // requests still target that vessel.
                this.SelectedVessel = new UserMenuItem
                {
                    UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel,
                    Identifier = VMService.ModuleService.VesselDetails != null ? VMService.ModuleService.VesselDetails.VesselId : null
                };
            }
        }

        /// <summary>
        /// Refreshes the after ra added.
        /// </summary>
        /// <param name="newRA">The new ra.</param>
        /// <Date>12-Jun-2017</Date>
        private void RefreshAfterRAAdded(string newRA)
        {
            // Raising and lowering the busy indicator here covers only the start of the load,
            // because the task is not awaited. GetVesselRiskAssessments raises its own indicator
            // for the request itself.
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var canceltoken = this.CreateCurrentCancelationToken();
            // The summary reloads with whatever SelectedVessel holds at this moment.
            var getListTask = GetVesselRiskAssessments(canceltoken);
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Navigates the selected ra.
        /// </summary>
        /// <Date>13-Jun-2017</Date>
        private void NavigateSelectedRA()
        {
            // Does nothing when no detail row is selected; otherwise the row's Paramters
            // dictionary is passed to the detail navigation.
            if(this.SelectedRiskAssessment != null)
            {
                var param = this.SelectedRiskAssessment.Paramters;
                VMService.ModuleNavigationService.RiskManager.NavigateVesselRiskAssessmentDetail(param);
            }
        }

        /// <summary>
        /// Navigates the risk assessment details.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <Date>11-May-2017</Date>
        private void NavigateRiskAssessmentDetails(object parameters)
        {
            // An argument that is not a Dictionary<string, object> reaches the navigation call as
            // null.
            var param = parameters as Dictionary<string, object>;
            VMService.ModuleNavigationService.RiskManager.NavigateVesselRiskAssessmentDetail(param);
        }

        /// <summary>
        /// Checkeds the changed.
        /// </summary>
        /// <param name="choosedVessel">The chosed vessel.</param>
        /// <Date>06-Oct-2016</Date>
        private void ChoosedVesselChanged(Dictionary<string, object> choosedVessel)
        {
            // The dictionary indexer throws KeyNotFoundException when either key is missing, and a
            // value that is not a string becomes null through the as cast.
            if (choosedVessel != null)
            {
                this.VesselId = choosedVessel["VesselId"] as string;
                this.VesselName = choosedVessel["VesselName"] as string;
            }
        }

        /// <summary>
        /// Navigate Position list from VesselRiskAssessment
        /// </summary>
        /// <param name="vesselRiskAssessment"></param>
        /// <Date>30-Mar-2017</Date>
        private void NavigatePositionList(object vesselRiskAssessment)
        {
            // Only summary rows are handled, and their vessel id and name are passed to the
            // position list.
            var isVesselRiskAssessment = vesselRiskAssessment as RiskAssessmentResponseViewModel;
            if (isVesselRiskAssessment != null)
            {
                VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(isVesselRiskAssessment.VesselId, isVesselRiskAssessment.VesselName);              
            }
        }

        /// <summary>
        /// Navigates the vessel details.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <Date>19-Feb-2016</Date>
        private void NavigateVesselDetails(object vesselId)
        {
            // The argument is converted with ToString, so any non-null object whose text is not
            // blank is passed on as the vessel id.
            if (vesselId != null && !string.IsNullOrWhiteSpace(vesselId.ToString()))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId.ToString());
            }
        }

        /// <summary>
        /// Gets my reviews list.
        /// </summary>
        /// <Date>13-Feb-2016</Date>
        private void GetMyReviewsList()
        {
            // The overdue entries are fixed sample data built in code, and both lists are rebuilt
            // on every call.
            List<DummyEntityForPrototype> recntTrainingCenterLstingDummy = new List<DummyEntityForPrototype>()
            {
                new DummyEntityForPrototype
                {
                    VesselName = "HORIZON ARMONIA",
                    RecNumber = "V/3",
                    WorkActivity = "Passenger Ship",
                    SystemArea = "Navigation",
                    LastReviewDeadline = new DateTime(2017, 1, 7)
                },
                new DummyEntityForPrototype
                {
                    VesselName = "DUTA PACIFIC",
                    RecNumber = "V/5",
                    WorkActivity = "Bulk Carrier",
                    SystemArea = "Engine",
                    LastReviewDeadline = new DateTime(2016, 10, 28)
                },
                new DummyEntityForPrototype
                {
                    VesselName = "BOMAR VALOUR",
                    RecNumber = "V/1",
                    WorkActivity = "Chemical Tanker",
                    SystemArea = "Security",
                    LastReviewDeadline =new DateTime(2015, 10, 17)
                },
               new DummyEntityForPrototype
                {
                   VesselName = "SC LOTTA",
                   RecNumber = "V/1",
                   WorkActivity = "SEP - Enclosed Space Entry",
                   SystemArea = "Engine",
                   LastReviewDeadline = new DateTime(2016,3, 28)
                }
            };

            // Both review collections are wrapped with NavigationContext, so design mode also gets
            // them through this method.
            this.OverDueReviews = new SpecialisedObservableCollection<DummyEntityForPrototype>(NavigationContext, recntTrainingCenterLstingDummy);

            List<DummyEntityForPrototype> upcommingRiskMgnt = new List<DummyEntityForPrototype>()
            {
                new DummyEntityForPrototype
                {
                    VesselName = "BOMAR VALOUR",
                    RecNumber = "V/1",
                    WorkActivity = "Chemical Tanker",
                    SystemArea = "Security",
                    LastReviewDeadline = new DateTime(2019, 10, 17)
                },
               new DummyEntityForPrototype
                {
                   VesselName = "SC LOTTA",
                   RecNumber = "V/1",
                   WorkActivity = "SEP - Enclosed Space Entry",
                   SystemArea = "Engine",
                   LastReviewDeadline = new DateTime(2018,3, 28)
                }
            };

            this.UpCommingReviews = new SpecialisedObservableCollection<DummyEntityForPrototype>(NavigationContext, upcommingRiskMgnt);

            // The count is taken after both collections are assigned; with the lists above it is 4
            // + 2 = 6.
            this.MyReviewCount = this.OverDueReviews.Count() + this.UpCommingReviews.Count();
        }

        /// <summary>
        /// Gets the vessel risk assessments.
        /// </summary>
        /// <param name="canceltoken">The cancel token.</param>
        /// <returns></returns>
        /// <Date>11-Nov-2016</Date>
        private async Task GetVesselRiskAssessments(CancellationToken canceltoken)
        {
            // The window runs from 1 January of the current year to the current moment, so early
            // in January it covers only a few days. Item is SelectedVessel as it stands when the
            // call starts, and ActiveStatus is sent as true.
            RiskAssessmentRequest request = new RiskAssessmentRequest()
            {
                StartDate = new DateTime(DateTime.Now.Year, 1, 1),
                EndDate = DateTime.Now,
                Item = this.SelectedVessel,
                ActiveStatus=true
            };

            // Raised here and lowered in finally, so it balances whether the request succeeds, is
            // cancelled or throws.
            this.AddIsBusy();

            List<RiskAssessmentResponse> response = null;
            try
            {
                // Only cancellation is caught. Any other exception propagates after finally has
                // lowered the busy indicator, and the updates below are skipped.
                response = await VMService.DataService.VesselServiceCoreAPI.GetRiskAssessmentDetails(request, canceltoken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // An empty or cancelled response resets TotalOverdue and TotalVoid and empties the
            // grid, so VesselCount becomes zero.
            if (response != null && response.Any())
            {
                // Each row gets DisplayTotalRACategories as its ActionCommandMethod, so a row can
                // call back into this view model with the clicked cell's details.
                this.VesselRiskAssessments = new SpecialisedObservableCollection<RiskAssessmentResponseViewModel>(NavigationContext, response.Select(x => new RiskAssessmentResponseViewModel(x, NavigationContext)
                {
                    ActionCommandMethod = this.DisplayTotalRACategories
                }));                

                if(this.VesselRiskAssessments != null && this.VesselRiskAssessments.Any() && this.VesselRiskAssessments.FirstOrDefault() != null)
                {
                        // Only the first row is marked IsChecked. This neither sets
                        // SelectedVesselRiskAssessment nor loads that vessel's details.
                        this.VesselRiskAssessments.FirstOrDefault().IsChecked = true;
                }
                // The totals are summed from the raw responses, not from the wrapped rows.
                this.TotalOverdue = response.Sum(x => x.OverDue);
                this.TotalVoid = response.Sum(x => x.Void);
            }
            else
            {
                this.VesselRiskAssessments = new SpecialisedObservableCollection<RiskAssessmentResponseViewModel>(NavigationContext);
                this.TotalOverdue = 0;
                this.TotalVoid = 0;
            }

            this.VesselCount = this.VesselRiskAssessments.Count();
        }

        /// <summary>
        /// Gets the risk assessment details.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="riskAssessmentType">Type of the risk assessment.</param>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns></returns>
        /// <Date>Aug-24-2016</Date>
        private async Task GetRiskAssessmentDetails(string vesselId,RiskAssessment riskAssessmentType, CancellationToken cancelToken)
        {
            // Uses the same year-to-date window and active flag as the summary request, but for a
            // single vessel and one RiskAssessment category.
            var request = new VesselRiskAssessmentRequest
            {
                StartDate = new DateTime(DateTime.Now.Year, 1, 1),
                EndDate =  DateTime.Now,
                VesselId = new List<string>(),
                RiskAssessment = riskAssessmentType,
                ActiveStatus = true                
            };
            // The request expects a list, so the single vessel id is added as its only entry.
            request.VesselId.Add(vesselId);

            List<VesselRiskAssessmentResponse> response = null;
            try
            {
                // Only cancellation is caught here; a cancelled call leaves response null and
                // empties the grid below.
                response = await VMService.DataService.VesselServiceCoreAPI.GetRiskAssessments(request, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (response != null && response.Any())
            {
                var riskAssessmentDetails = new SpecialisedObservableCollection<VesselRiskAssessmentResponseViewModel>(NavigationContext, response.Select(x => new VesselRiskAssessmentResponseViewModel(x, NavigationContext)));
                // The rows are wrapped again in a second collection sorted by RASortNumber in
                // ascending order. That collection is built with the constructor that takes no
                // NavigationContext.
                this.RiskAssessmentDetails = new SpecialisedObservableCollection<VesselRiskAssessmentResponseViewModel>(riskAssessmentDetails.OrderBy(x => x.RASortNumber));
                
                if (this.RiskAssessmentDetails != null && this.RiskAssessmentDetails.Any())
                {
                    // _vesselId and _selectedVesselName are read after the await, so each row
                    // receives the field values current when the response arrives. A later click
                    // may already have changed them, and they are the fields rather than the
                    // vesselId argument.
                    this.RiskAssessmentDetails.ToList().ForEach(x => x.AddParameters(_vesselId, _selectedVesselName, riskAssessmentType));
                }                
            }
            else
            {
                // An empty or cancelled response leaves an empty grid instead of the previous
                // vessel's rows.
                this.RiskAssessmentDetails = new SpecialisedObservableCollection<VesselRiskAssessmentResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Gets the vessel position.
        /// </summary>
        /// <param name="cancelToken">The cancel token.</param>
        /// <returns></returns>
        /// <Date>01/02/2017</Date>
        private async Task GetVesselPosition(CancellationToken cancelToken)
        {
            VesselPosition vesselNextPosition = null;
            try
            {
                // Requests positions for _vesselId as it stands when the call starts, then keeps
                // the one with the earliest DateOfArrival.
                vesselNextPosition = (await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions
                                                       (new string[] { _vesselId }, cancelToken)).OrderBy(x => x.DateOfArrival).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }

            // When no position comes back, which includes a cancelled request, a placeholder is
            // built from SelectedVesselRiskAssessment if a row is selected when the call returns;
            // otherwise no position is shown.
            this.VesselNextPosition = vesselNextPosition != null ? new VesselPostionViewModel(vesselNextPosition, NavigationContext)
                : SelectedVesselRiskAssessment != null ? new VesselPostionViewModel(NavigationContext, SelectedVesselRiskAssessment.VesselId, SelectedVesselRiskAssessment.VesselName) : null;
        }

        /// <summary>
        /// Gets the row details.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <param name="riskAssessmentType">Type of the risk assessment.</param>
        /// <Date>22-Feb-2016</Date>
        private async Task GetRowDetails(string vesselId, RiskAssessment riskAssessmentType)
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            // This token replaces the current one, and the two loads below run concurrently under
            // it.
            var canceltoken = this.CreateCurrentCancelationToken();
            await Task.WhenAll(this.GetRiskAssessmentDetails(vesselId, riskAssessmentType, canceltoken), GetVesselPosition(canceltoken));
            // Lowered only after both the detail rows and the position have completed.
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Sets the selected vessel risk assessment.
        /// </summary>
        /// <Date>08-May-2016</Date>
        private void SetSelectedVesselRiskAssessment()
        {
            // Applies the same rule as the SelectedVesselRiskAssessment setter. It clears every
            // row's IsSelected, then selects the row matching _prevVesselId, or sets the selection
            // to null when _prevVesselId is blank. It raises the notification in those two cases
            // even if the value did not change.
            if (this.VesselRiskAssessments != null && this.VesselRiskAssessments.Any())
            {
                this.VesselRiskAssessments.ToList().ForEach(x => x.IsSelected = false);

                if (!string.IsNullOrWhiteSpace(this._prevVesselId))
                {
                    var selVessel = this.VesselRiskAssessments.Where(x => x.VesselId == this._prevVesselId).FirstOrDefault();
                    if (selVessel != null)
                    {
                        selVessel.IsSelected = true;
                        this._selectedVesselRiskAssessment = selVessel;
                        this.RaisePropertyChanged(() => this.SelectedVesselRiskAssessment);
                    }
                }
                else
                {
                    this._selectedVesselRiskAssessment = null;
                    this.RaisePropertyChanged(() => this.SelectedVesselRiskAssessment);
                }
            }
        }

        /// <summary>
        /// Displays the total vessel risk assessment details.
        /// </summary>
        /// <param name="details">The details.</param>
        /// <Date>08-Dec-2016</Date>
        private void DisplayTotalRACategories(LandingPageDetails details)
        {
            // Reads the vessel id and name from details.ParametersData, which must be a
            // Dictionary<string, object> holding non-null VesselId and VesselName values;
            // otherwise the cast, the indexer or ToString throws.
            this.AddIsBusy();

            _vesselId = ((Dictionary<string, object>)details.ParametersData)["VesselId"].ToString();
            _selectedVesselName = ((Dictionary<string, object>)details.ParametersData)["VesselName"].ToString();
            
            // Chooses between loading and collapsing. A click on a different vessel, or on a cell
            // whose ArrowFlag is false, records the vessel in _prevVesselId and starts
            // GetRowDetails for details.Type without awaiting it. A second click on the same cell
            // of the same vessel, whose flag the previous click set, takes the else branch.
            if (_vesselId != this._prevVesselId || !details.ArrowFlag)
            {
                _prevVesselId = _vesselId;
                var getRowDetailsTask = GetRowDetails(_vesselId, (RiskAssessment)details.Type);
            }
            else
            {
                // If a row was selected, this assignment makes the setter reselect that vessel's
                // row, because _prevVesselId still holds the id. The selection ends up null only
                // when SetSelectedVesselRiskAssessment runs below, after _prevVesselId has been
                // cleared.
                this.SelectedVesselRiskAssessment = null;
                this._prevVesselId = null;
            }

            // Fixing RA column selection issue. Click on row header link and selecting a column selects in other vessel as well is one selected cell
            this.VesselRiskAssessments.ToList().ForEach(
                x =>
                {
                    // All seven cell flags of every row are cleared, and the clicked cell's flag
                    // is set back when a row matches _prevVesselId. For example, clicking vessel
                    // A's Overdue cell and then its Total cell reloads A's details for the Total
                    // category, because Total's flag was cleared here.
                    x.TotalObj.ArrowFlag = false;
                    x.AverageObj.ArrowFlag = false;
                    x.OverdueObj.ArrowFlag = false;
                    x.MediumAndAboveObj.ArrowFlag = false;
                    x.MediumAndAboveNoControlObj.ArrowFlag = false;
                    x.VoidObj.ArrowFlag = false;
                    x.UpdatedInLast30DaysObj.ArrowFlag = false;
                   
                    if (x.VesselId == this._prevVesselId)
                    {
                        // After a collapse _prevVesselId is null, so no row with an id matches and
                        // the clicked cell's flag stays false.
                        details.ArrowFlag = true;
                    }
                });
            
            // Applies the row selection from the updated _prevVesselId, after the flags have been
            // settled.
            this.SetSelectedVesselRiskAssessment();            

            // Lowered before the unawaited row load finishes; GetRowDetails raises and lowers its
            // own indicator.
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Cleanup method.
        /// </summary>
        /// <Date>19-Feb-2016</Date>
        public override void Cleanup()
        {
            // Unregisters the same message type and token pairs that the constructor registered.
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "ChoosedVessel");
            Messenger.Default.Unregister<string>(this, "NewRAAdded");            

            if (this._vesselDetailsCommand != null)
            {
                this._vesselDetailsCommand = null;
            }

            if (this._totalCommand != null)
            {
                this._totalCommand = null;
            }
            if (this._navigatePositionListCommand != null)
            {
                this._navigatePositionListCommand = null;
            }

            if (this.VesselRiskAssessments != null)
            {
                // The items are cleaned up first, then the collection is cleared, cleaned up and
                // released.
                this.VesselRiskAssessments.CleanupItems();
                this.VesselRiskAssessments.Clear();
                this.VesselRiskAssessments.Cleanup();
                this.VesselRiskAssessments = null;
            }

            if (this.RiskAssessmentDetails != null)
            {
                this.RiskAssessmentDetails.CleanupItems();
                this.RiskAssessmentDetails.Clear();
                this.RiskAssessmentDetails.Cleanup();
                this.RiskAssessmentDetails = null;
            }

            if (this.OverDueReviews != null)
            {
                this.OverDueReviews.CleanupItems();
                this.OverDueReviews.Clear();
                this.OverDueReviews.Cleanup();
                this.OverDueReviews = null;
            }
            // VesselRiskAssessments is already null at this point, so the setter skips its row
            // matching and simply stores null instead of reselecting a row from _prevVesselId.
            if (this.SelectedVesselRiskAssessment != null)
            {
                this.SelectedVesselRiskAssessment.Cleanup();
                this.SelectedVesselRiskAssessment = null;
            }
            if (this.SideView != null)
            {
                this.SideView.Cleanup();
                this.SideView = null;
            }

            // Assigning null through the setter also clears _vesselId.
            if (this.SelectedVessel != null)
            {
                this.SelectedVessel = null;
            }

            if (this.VesselNextPosition != null)
            {
                this.VesselNextPosition.Cleanup();
                this.VesselNextPosition = null;
            }

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
