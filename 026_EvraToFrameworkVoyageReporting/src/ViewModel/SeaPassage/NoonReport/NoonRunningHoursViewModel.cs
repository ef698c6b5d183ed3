namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.VoyageReporting.ViewModel.Data;
    using global::EvraTo.DataServices.Shared.Enumerations.Vessel;

    /// <summary>
    /// The noon running hours view model.
    /// </summary>
    public class NoonRunningHoursViewModel : BaseViewModel, INoonReportChild
    {
        #region Field Declaration

        #region Private Fields

        /// <summary>
        /// The pla id.
        /// </summary>
        private string _plaId;

        /// <summary>
        /// The _can validate.
        /// </summary>
        private bool _canValidate;

        /// <summary>
        /// The Running Hours List
        /// </summary>
        private VoyageRunningHourCollectionViewModel _runningHoursList;

        /// <summary>
        /// The can edit view
        /// </summary>
        private bool _canEditView;

        /// <summary>
        /// The is important note visible
        /// </summary>
        private bool _isImportantNoteVisible;

        /// <summary>
        /// The can edit running HRS
        /// </summary>
        private bool _canEditRunningHrs;


        #endregion Private Fields

        #endregion Field Declaration

        #region Property Declaration

        #region Public Properties

        /// <summary>
        /// Gets or sets the voyage running hour SF list.
        /// </summary>
        public VoyageRunningHourCollectionViewModel RunningHoursList
        {
            get
            {
                return this._runningHoursList;
            }

            set
            {
                this.Set(() => this.RunningHoursList, ref this._runningHoursList, value);
            }
        }

        /// <summary>
        /// The Can Edit View
        /// </summary>
        public bool CanEditView
        {
            get
            {
                return this._canEditView;
            }

            set
            {
                this.Set(() => this.CanEditView, ref this._canEditView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is important note visible.
        /// </summary>
        /// <value><c>true</c> if this instance is important note visible; otherwise, <c>false</c>.</value>
        public bool IsImportantNoteVisible
        {
            get
            {
                return this._isImportantNoteVisible;
            }

            set
            {
                this.Set(() => this.IsImportantNoteVisible, ref this._isImportantNoteVisible, value);
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance can edit running HRS.
        /// </summary>
        /// <value>
        ///  <c>true</c> if this instance can edit running HRS; otherwise, <c>false</c>.</value>
        public bool CanEditRunningHrs
        {
            get
            {
                return this._canEditRunningHrs;
            }

            set
            {
                this.Set(() => this.CanEditRunningHrs, ref this._canEditRunningHrs, value);
            }
        }

        #endregion Public Properties
        #endregion Property Declaration

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NoonRunningHoursViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="plaId">The pla id.</param>
        /// <param name="canEditView">if set to <c>true</c> [can edit view].</param>
        /// <param name="canValidate">if set to <c>true</c> [can validate].</param>
        public NoonRunningHoursViewModel(
            INavigationContext context,
            string plaId,
            bool canEditView,
            bool canValidate = true) :
            base(context)
        {
            // The activity id is kept only for the note check below; the validate flag is passed
            // to each running hours collection built in SetChildOject.
            this._plaId = plaId;
            this.CanEditView = canEditView;
            this._canValidate = canValidate;

            // The note shows only for a stoppage departure activity; it is never switched off
            // here, so a later change of activity needs a new instance. A null or blank id leaves
            // the note hidden.
            if (!string.IsNullOrWhiteSpace(this._plaId) && this._plaId.Equals(SeaPassageActivityType.STOP_DEPARTURE.GetKeyValue()))
            {
                this.IsImportantNoteVisible = true;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NoonRunningHoursViewModel" /> class.
        /// </summary>
        public NoonRunningHoursViewModel() : base(NavigationContext.DesignContext())
        {
            // Daily and previous hours for the designer rows; every part gets the same pair.
            const int Counter1 = 20;
            const int Counter2 = 10;

            if (this.IsInDesignMode)
            {
                this.CanEditView = true;
                // Set directly before SetChildOject so the sample collection is built with
                // validation on.
                this._canValidate = true;

                // The design rows go through the same path as real data, so the designer shows the
                // list exactly as SetChildOject builds it.
                this.SetChildOject(
                    new NoonReportDetailsViewModel(
                        new NoonReportDetails
                        {
                            VoyageRunningHourList =
                                new System.Collections.Generic.List<VoyageRunningHour>
                                    {
                                        new VoyageRunningHour
                                            {
                                                PartName = "ME1",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "ME2",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "ME3",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "DG1",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "DG2",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "DG3",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "SG1",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            },
                                        new VoyageRunningHour
                                            {
                                                PartName = "TG1",
                                                Daily = Counter1,
                                                Previous = Counter2
                                            }
                                    }
                        },
                        this.NavigationContext),
                    null,
                    false);
                // Each row is given a fixed limit of 15 hours, so the 20 daily hours on every
                // sample row exceed it and validation shows its error state in the designer.
                this.RunningHoursList
                    .ToList()
                    .ForEach(
                        obj =>
                            obj.GetMaxTimeInHours =
                                entity =>
                                {
                                    return 15;
                                });
                // Runs after the limits are assigned; checking before that would have no limit to
                // test against.
                this.RunningHoursList.ValidateRunningHoursItems();
            }
        }
        #endregion

        #region INoonReportChild Members

        /// <summary>
        ///     The bind lookups async.
        /// </summary>
        /// <param name="token">
        ///     The token.
        /// </param>
        /// <returns>
        ///     The <see cref="Task" />.
        /// </returns>
        public Task BindLookupsAsync(CancellationToken token)
        {
            // This section has no lookups to load, so it returns an already completed task and
            // ignores the token.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// The set child oject.
        /// </summary>
        /// <param name="parameter">
        /// The parameter.
        /// </param>
        /// <param name="previousSeaPassageDetails">The previous sea passage details.</param>
        /// <param name="isNrsMode">if set to <c>true</c> [is NRS mode].</param>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Any other parameter type is ignored and the existing list is kept.
            if (parameter is NoonReportDetailsViewModel stoppageDetails)
            {
                // A null list leaves the previous collection in place rather than clearing it; an
                // empty list gives an empty collection.
                if (stoppageDetails.VoyageRunningHourList != null)
                {
                    // A new collection is built on each call, so rows from an earlier call are
                    // never mixed with the new ones.
                    this.RunningHoursList = new VoyageRunningHourCollectionViewModel(this.NavigationContext, this._canValidate);
                    this.RunningHoursList.AddRange(
                        stoppageDetails.VoyageRunningHourList.Select(
                            obj => new VoyageRunningHourViewModel(obj, this.NavigationContext)));
                }
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The clear all is dirty.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Clears each row only; the collection's own flag is left as it is, unlike in Cleanup.
            if (this.RunningHoursList != null)
            {
                this.RunningHoursList.ToList().ForEach(obj => obj.ClearIsDirty());
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // An empty or null list skips dirty clearing; base cleanup still runs either way.
            if (this.RunningHoursList != null && this.RunningHoursList.Any())
            {
                // The rows are cleared first and the collection last, so no row is left marked
                // dirty once the collection is clean.
                this.RunningHoursList.ToList().ForEach(x => x.ClearIsDirty());
                this.RunningHoursList.ClearIsDirty();
            }
            base.Cleanup();
        }
        #endregion
    }
}
