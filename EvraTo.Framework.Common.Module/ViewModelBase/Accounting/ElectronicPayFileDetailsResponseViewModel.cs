/*
 * Exposes EpxId of a wrapped ElectronicPayFileDetailsResponse to views: the getter reads the
 * entity's field, and the setter writes a changed value back, raises the change for EpxId and then
 * calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// An electronic pay file details response, as its views show and edit it.
    /// </summary>
    public class ElectronicPayFileDetailsResponseViewModel : BaseEntityWrapper<ElectronicPayFileDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed in, so while Entity stays null EpxId reads as null and the setter
        /// ignores any value.
        /// </summary>
        public ElectronicPayFileDetailsResponseViewModel()
        {
        }

        public ElectronicPayFileDetailsResponseViewModel(ElectronicPayFileDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ElectronicPayFileDetailsResponse.EpxId"/>
        /// </summary>
        public string EpxId
        {
            get { return Entity?.EpxId; }
            set
            {
                // The change is raised only after the entity holds the new value, so a binding
                // that re-reads EpxId sees the new text; an equal value, null against null
                // included, skips both the write and the dirty call.
                if (Entity != null && !Equals(Entity.EpxId, value))
                {
                    Entity.EpxId = value;
                    RaisePropertyChanged(() => EpxId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
