/*
 * Exposes one string of a wrapped DefaultHfmResponse to views: the getter reads DhmId from the
 * entity, and the setter writes a changed value back, raises the change for DhmId and then calls
 * AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A default hfm response, as its views show and edit it.
    /// </summary>
    public class DefaultHfmResponseViewModel : BaseEntityWrapper<DefaultHfmResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is handed over here, so while Entity stays null DhmId reads as null and
        /// assignments to it are dropped.
        /// </summary>
        public DefaultHfmResponseViewModel()
        {
        }

        public DefaultHfmResponseViewModel(DefaultHfmResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DefaultHfmResponse.DhmId"/>
        /// </summary>
        public string DhmId
        {
            get { return Entity != null ? Entity.DhmId : default(string); }
            set
            {
                // Object.Equals treats two nulls as equal and compares strings by value, so
                // assigning the current value neither notifies nor marks the record.
                if (Entity != null && !Equals(Entity.DhmId, value))
                {
                    Entity.DhmId = value;
                    RaisePropertyChanged(() => DhmId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
