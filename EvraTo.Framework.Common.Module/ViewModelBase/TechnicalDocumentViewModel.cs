using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A technical document, as its views show and edit it.
    /// </summary>
    public class TechnicalDocumentViewModel : BaseEntityWrapper<TechnicalDocument>
    {
        #region Constructors

        public TechnicalDocumentViewModel(TechnicalDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TechnicalDocument.EttId"/>
        /// </summary>
        public string EttId
        {
            get { return Entity?.EttId; }
            set
            {
                if (Entity != null && !Equals(Entity.EttId, value))
                {
                    Entity.EttId = value;
                    RaisePropertyChanged(() => EttId);
                }
            }
        }

        #endregion
    }
}
