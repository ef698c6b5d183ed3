using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A noon report vessel draft, as its views show and edit it.
    /// </summary>
    public class NoonReportVesselDraftViewModel : BaseEntityWrapper<NoonReportVesselDraft>
    {
        #region Constructors

        public NoonReportVesselDraftViewModel(NoonReportVesselDraft entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public NoonReportVesselDraftViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new NoonReportVesselDraft(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="NoonReportVesselDraft.PlaId"/>
        /// </summary>
        public string PlaId
        {
            get { return Entity?.PlaId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlaId, value))
                {
                    Entity.PlaId = value;
                    RaisePropertyChanged(() => PlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportVesselDraft.SpaDrftFwdD"/>
        /// </summary>
        public float? SpaDrftFwdD
        {
            get { return Entity?.SpaDrftFwdD; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDrftFwdD, value))
                {
                    Entity.SpaDrftFwdD = value;
                    RaisePropertyChanged(() => SpaDrftFwdD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportVesselDraft.SpaDraftMidD"/>
        /// </summary>
        public decimal? SpaDraftMidD
        {
            get { return Entity?.SpaDraftMidD; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDraftMidD, value))
                {
                    Entity.SpaDraftMidD = value;
                    RaisePropertyChanged(() => SpaDraftMidD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportVesselDraft.SpaDrftAftD"/>
        /// </summary>
        public float? SpaDrftAftD
        {
            get { return Entity?.SpaDrftAftD; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDrftAftD, value))
                {
                    Entity.SpaDrftAftD = value;
                    RaisePropertyChanged(() => SpaDrftAftD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="NoonReportVesselDraft.SpaDraftMeanD"/>
        /// </summary>
        public decimal? SpaDraftMeanD
        {
            get { return Entity?.SpaDraftMeanD; }
            set
            {
                if (Entity != null && !Equals(Entity.SpaDraftMeanD, value))
                {
                    Entity.SpaDraftMeanD = value;
                    RaisePropertyChanged(() => SpaDraftMeanD);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The vessel's maximum draft, from the previous sea passage.
        /// </summary>
        public float? MaxVesselDraft { get; set; }

        /// <summary>
        /// Sets the mean draft to the mean of the forward and aft drafts (blank while both are blank).
        /// </summary>
        public void CalculateDraftMean()
        {
            SpaDraftMeanD = SpaDrftFwdD == null && SpaDrftAftD == null ? (decimal?)null
                : (decimal)((SpaDrftFwdD.GetValueOrDefault() + SpaDrftAftD.GetValueOrDefault()) / 2);
        }

        /// <summary>
        /// Replaces the rules with those of a submitted report: the forward and aft drafts are
        /// required and cannot exceed the vessel's maximum draft.
        /// </summary>
        public void ResetAndAddValidations()
        {
            ResetValidation();
            AddDraftRules(true);
        }

        /// <summary>Replaces the rules with those of a draft: only the drafts entered are checked.</summary>
        public void ResetAndAddValidationsForSaveAsDraft()
        {
            ResetValidation();
            AddDraftRules(false);
        }

        private void AddDraftRules(bool isRequired)
        {
            AddPropertyValidation(() => SpaDrftFwdD, () => !SpaDrftFwdD.HasValue ? (isRequired ? "Forward draft cannot be blank." : null)
                : MaxVesselDraft.HasValue && SpaDrftFwdD > MaxVesselDraft ? string.Format("Forward draft cannot be greater than {0}.", MaxVesselDraft) : null);
            AddPropertyValidation(() => SpaDrftAftD, () => !SpaDrftAftD.HasValue ? (isRequired ? "Aft draft cannot be blank." : null)
                : MaxVesselDraft.HasValue && SpaDrftAftD > MaxVesselDraft ? string.Format("Aft draft cannot be greater than {0}.", MaxVesselDraft) : null);
        }

        #endregion
    }
}
