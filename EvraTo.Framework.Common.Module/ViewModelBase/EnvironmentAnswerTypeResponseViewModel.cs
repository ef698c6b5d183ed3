/*
 * Wraps an answer type response so views can bind its name, description, mapped additional details
 * count and answer type id. Existing entities come in through the first constructor. New records
 * come through the second, which builds an empty entity and always passes true for delete
 * confirmation. Properties read through Entity and, on a differing value, write back, notify and
 * call AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An environment answer type response, as its views show and edit it.
    /// </summary>
    public class EnvironmentAnswerTypeResponseViewModel : BaseEntityWrapper<EnvironmentAnswerTypeResponse>
    {
        #region Constructors

        /// <summary>
        /// Existing record: third base argument false, with the optional flags forwarded as given.
        /// </summary>
        public EnvironmentAnswerTypeResponseViewModel(EnvironmentAnswerTypeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EnvironmentAnswerTypeResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EnvironmentAnswerTypeResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EnvironmentAnswerTypeResponse.AnswerTypeName"/>
        /// </summary>
        public string AnswerTypeName
        {
            get { return Entity?.AnswerTypeName; }
            set
            {
                // A null Entity or an equal value leaves everything untouched. Only a changed name
                // reaches the entity and triggers the dirty call.
                if (Entity != null && !Equals(Entity.AnswerTypeName, value))
                {
                    Entity.AnswerTypeName = value;
                    RaisePropertyChanged(() => AnswerTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAnswerTypeResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAnswerTypeResponse.MappedAdditionalDetailsCount"/>
        /// </summary>
        public int MappedAdditionalDetailsCount
        {
            get { return Entity != null ? Entity.MappedAdditionalDetailsCount : default(int); }
            set
            {
                // A count is stored like any other field: a change from 0 to 2 notifies and marks
                // the wrapper dirty. The getter returns 0 when there is no Entity.
                if (Entity != null && !Equals(Entity.MappedAdditionalDetailsCount, value))
                {
                    Entity.MappedAdditionalDetailsCount = value;
                    RaisePropertyChanged(() => MappedAdditionalDetailsCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAnswerTypeResponse.EalIdAnswerType"/>
        /// </summary>
        public string EalIdAnswerType
        {
            // Uses an explicit null check instead of ?., with the same result: null when Entity is
            // missing.
            get { return Entity != null ? Entity.EalIdAnswerType : default(string); }
            set
            {
                // Strings compare ordinally through Equals, so ids that differ only in letter case
                // count as a change.
                if (Entity != null && !Equals(Entity.EalIdAnswerType, value))
                {
                    Entity.EalIdAnswerType = value;
                    RaisePropertyChanged(() => EalIdAnswerType);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
