/*
 * Wraps contract template details for views and lets a list react when one template becomes the
 * default. When IsDefault is set to true, the setter updates the entity, notifies and marks dirty,
 * and only then calls the callback given to the three-argument constructor. Cleanup drops that
 * callback before the base cleanup runs.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel contract template details, as its views show and edit it.
    /// </summary>
    public class VesselContractTemplateDetailsViewModel : BaseEntityWrapper<VesselContractTemplateDetails>
    {
        #region Constructors

        public VesselContractTemplateDetailsViewModel(VesselContractTemplateDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// onDefaultChanged is called with this template when it is made the default.
        /// </summary>
        public VesselContractTemplateDetailsViewModel(VesselContractTemplateDetails entity, INavigationContext navigationContext, Action<VesselContractTemplateDetailsViewModel> onDefaultChanged)
            : this(entity, navigationContext)
        {
            // Without this callback, as with the first constructor, IsDefault changes only this
            // template.
            _onDefaultChanged = onDefaultChanged;
        }

        #endregion

        #region Properties

        private Action<VesselContractTemplateDetailsViewModel> _onDefaultChanged;

        /// <summary>
        /// <see cref="VesselContractTemplateDetails.IsDefault"/>; making a template the default tells
        /// the list, which clears the flag on the others.
        /// </summary>
        public bool IsDefault
        {
            // Reads as false, not as an unset value, when there is no entity.
            get { return Entity != null && Entity.IsDefault; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                    // Only a change to true calls back, so a handler that sets IsDefault to false
                    // on the other templates does not re-enter itself.
                    if (value && _onDefaultChanged != null)
                    {
                        // By now the entity already holds true, so the handler sees this template
                        // as the default.
                        _onDefaultChanged(this);
                    }
                }
            }
        }

        /// <summary>
        /// <see cref="VesselContractTemplateDetails.TmpId"/>
        /// </summary>
        public string TmpId
        {
            // The null-conditional read yields null when there is no entity.
            get { return Entity?.TmpId; }
            set
            {
                if (Entity != null && !Equals(Entity.TmpId, value))
                {
                    Entity.TmpId = value;
                    RaisePropertyChanged(() => TmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselContractTemplateDetails.TemplateName"/>
        /// </summary>
        public string TemplateName
        {
            get { return Entity?.TemplateName; }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateName, value))
                {
                    Entity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        public override void Cleanup()
        {
            // Clearing this first means a later write to IsDefault calls no handler, and this view
            // model no longer holds a reference to it.
            _onDefaultChanged = null;
            base.Cleanup();
        }
    }
}
