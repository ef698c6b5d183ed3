using System;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A doc man vessel details, as its views show and edit it.
    /// </summary>
    public class DocManVesselDetailsViewModel : BaseEntityWrapper<DocManVesselDetails>
    {
        #region Constructors

        public DocManVesselDetailsViewModel(DocManVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DocManVesselDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DocManVesselDetails.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        private bool? _isSelected;

        /// <summary>
        /// Raised when the user ticks or unticks the vessel.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// <see cref="DocManVesselDetails.IsMappedRecord"/>: the vessel was subscribed when the list was read.
        /// </summary>
        public bool IsMappedRecord => Entity != null && Entity.IsMappedRecord;

        /// <summary>
        /// The user's tick: it marks the row dirty and raises IsSelectedChanged.
        /// </summary>
        public new bool? IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    AddConditionalIsDirty();
                    IsSelectedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Ticks the row as loaded, without marking it dirty or raising IsSelectedChanged.
        /// </summary>
        public void SetIsSelectedInternally(bool value)
        {
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }
    }
}
