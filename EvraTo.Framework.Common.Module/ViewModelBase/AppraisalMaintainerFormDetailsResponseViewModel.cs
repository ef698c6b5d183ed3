/*
 * Wraps an appraisal maintainer form details entity so views can bind to it. Each property reads
 * through to the entity. When a new value differs, the setter writes it, raises a property-change
 * notification and calls AddConditionalIsDirty, in that order. The form's section and
 * comment-header lists are the entity's own response lists rather than view models, so edits
 * inside those lists never reach this wrapper. A null Entity makes every getter return null and
 * every setter a no-op.
 */
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A appraisal maintainer form details response, as its views show and edit it.
    /// </summary>
    public class AppraisalMaintainerFormDetailsResponseViewModel : BaseEntityWrapper<AppraisalMaintainerFormDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument for an existing entity; the remaining flags pass
        /// through unchanged.
        /// </summary>
        public AppraisalMaintainerFormDetailsResponseViewModel(AppraisalMaintainerFormDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Binds no entity itself, which the null guards in every property allow for.
        /// </summary>
        public AppraisalMaintainerFormDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.AfmId"/>
        /// </summary>
        public string AfmId
        {
            get { return Entity != null ? Entity.AfmId : default(string); }
            set
            {
                // The change test keeps repeat assignments quiet: setting an equal string raises
                // no notification and leaves the dirty state alone. Writing the entity before
                // notifying lets handlers read the new value back.
                if (Entity != null && !Equals(Entity.AfmId, value))
                {
                    Entity.AfmId = value;
                    RaisePropertyChanged(() => AfmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.AppraisalCommentsHeaderList"/>
        /// </summary>
        public List<AppraisalCommentsHeadersResponse> AppraisalCommentsHeaderList
        {
            get { return Entity != null ? Entity.AppraisalCommentsHeaderList : default(List<AppraisalCommentsHeadersResponse>); }
            set
            {
                // Lists compare by reference: a fresh list with the same headers still counts as a
                // change, while an in-place Add or Remove bypasses the setter and raises nothing.
                if (Entity != null && !Equals(Entity.AppraisalCommentsHeaderList, value))
                {
                    Entity.AppraisalCommentsHeaderList = value;
                    RaisePropertyChanged(() => AppraisalCommentsHeaderList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.AppraisalItemSectionList"/>
        /// </summary>
        public List<AppraisalItemSectionsResponse> AppraisalItemSectionList
        {
            get { return Entity != null ? Entity.AppraisalItemSectionList : default(List<AppraisalItemSectionsResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.AppraisalItemSectionList, value))
                {
                    // Replacing the section list here builds no
                    // AppraisalItemSectionsResponseViewModel objects; only the entity's list
                    // changes.
                    Entity.AppraisalItemSectionList = value;
                    RaisePropertyChanged(() => AppraisalItemSectionList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.FormName"/>
        /// </summary>
        public string FormName
        {
            get { return Entity != null ? Entity.FormName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FormName, value))
                {
                    Entity.FormName = value;
                    RaisePropertyChanged(() => FormName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.IsDefault"/>
        /// </summary>
        public bool? IsDefault
        {
            get { return Entity != null ? Entity.IsDefault : default(bool?); }
            set
            {
                // IsDefault is nullable, so the form can be marked neither default nor not
                // default; a move from null to false is a change and marks the form dirty.
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.Status"/>
        /// </summary>
        public string Status
        {
            get { return Entity != null ? Entity.Status : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetailsResponse.Version"/>
        /// </summary>
        public string Version
        {
            get { return Entity != null ? Entity.Version : default(string); }
            set
            {
                // Version is a string, so equality is by text: "2" and "2.0" count as different,
                // and setting one over the other marks the form dirty.
                if (Entity != null && !Equals(Entity.Version, value))
                {
                    Entity.Version = value;
                    RaisePropertyChanged(() => Version);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
