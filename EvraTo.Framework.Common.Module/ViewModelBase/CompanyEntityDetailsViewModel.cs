using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company's entity details (address, town, state, post code, country).
    /// </summary>
    public class CompanyEntityDetailsViewModel : BaseEntityWrapper<CompanyEntityDetails>
    {
        #region Constructors

        public CompanyEntityDetailsViewModel(CompanyEntityDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CompanyEntityDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CompanyEntityDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CompanyEntityDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
