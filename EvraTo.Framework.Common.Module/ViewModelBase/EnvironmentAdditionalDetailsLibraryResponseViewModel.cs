/*
 * Wraps an additional details library response for binding its answer type id, answer type name
 * and attribute name. Two constructors separate an existing entity from a new, empty one. They
 * differ in the third base argument and in whether delete confirmation is configurable. Each
 * property reads through Entity and writes back only on a changed value, then notifies and calls
 * AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.EnvironmentalManagement.ORB_Maintainer;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An environment additional details library response, as its views show and edit it.
    /// </summary>
    public class EnvironmentAdditionalDetailsLibraryResponseViewModel : BaseEntityWrapper<EnvironmentAdditionalDetailsLibraryResponse>
    {
        #region Constructors

        /// <summary>
        /// Existing record: false as the third base argument, with isStartMarkingDirty and
        /// showDeleteConfirmation passed through unchanged.
        /// </summary>
        public EnvironmentAdditionalDetailsLibraryResponseViewModel(EnvironmentAdditionalDetailsLibraryResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EnvironmentAdditionalDetailsLibraryResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EnvironmentAdditionalDetailsLibraryResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailsLibraryResponse.EalIdAnswerType"/>
        /// </summary>
        public string EalIdAnswerType
        {
            get { return Entity?.EalIdAnswerType; }
            set
            {
                // A null Entity makes the setter a no-op. Assigning the same answer type id again
                // raises no notification and no dirty mark.
                if (Entity != null && !Equals(Entity.EalIdAnswerType, value))
                {
                    Entity.EalIdAnswerType = value;
                    RaisePropertyChanged(() => EalIdAnswerType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailsLibraryResponse.AnswerTypeName"/>
        /// </summary>
        public string AnswerTypeName
        {
            get { return Entity?.AnswerTypeName; }
            set
            {
                // Answer type name and id are separate properties with no link between them here,
                // so setting one does not update the other.
                if (Entity != null && !Equals(Entity.AnswerTypeName, value))
                {
                    Entity.AnswerTypeName = value;
                    RaisePropertyChanged(() => AnswerTypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EnvironmentAdditionalDetailsLibraryResponse.AttributeName"/>
        /// </summary>
        public string AttributeName
        {
            get { return Entity?.AttributeName; }
            set
            {
                // Same compare, write, notify, mark-dirty order as the other setters. The
                // notification follows the write, so readers see the new name.
                if (Entity != null && !Equals(Entity.AttributeName, value))
                {
                    Entity.AttributeName = value;
                    RaisePropertyChanged(() => AttributeName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
