/*
 * Wraps a crew objectives preview record so views can bind to its CojId and SourceTypeId. Each
 * property reads straight from the wrapped Entity. Each setter writes back only on a real change,
 * then raises a change notification and calls AddConditionalIsDirty, in that order.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew objectives preview, as its views show and edit it.
    /// </summary>
    public class CrewObjectivesPreviewViewModel : BaseEntityWrapper<CrewObjectivesPreview>
    {
        #region Constructors

        /// <summary>
        /// The base's third argument is fixed at false, the position where the objective review
        /// wrapper passes IsNewItem, so records wrapped here count as existing ones.
        /// </summary>
        public CrewObjectivesPreviewViewModel(CrewObjectivesPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="CrewObjectivesPreview.CojId"/>
        /// </summary>
        public string CojId
        {
            get { return Entity?.CojId; }
            set
            {
                if (Entity != null && !Equals(Entity.CojId, value))
                {
                    Entity.CojId = value;
                    RaisePropertyChanged(() => CojId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewObjectivesPreview.SourceTypeId"/>
        /// </summary>
        public int? SourceTypeId
        {
            get { return Entity?.SourceTypeId; }
            set
            {
                // Equals compares the boxed nullable ints, so writing null over null, or 5 over 5,
                // raises nothing.
                if (Entity != null && !Equals(Entity.SourceTypeId, value))
                {
                    Entity.SourceTypeId = value;
                    RaisePropertyChanged(() => SourceTypeId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
