using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.VesselWhitelist
{
    /// <summary>
    /// A vessel's row of the document manager's vessel whitelist, as the whitelist screen lists
    /// and edits it; the screen saves the rows' entities.
    /// </summary>
    public class DocManVesselWhitelistViewModel : BaseEntityWrapper<DocManVesselWhitelist>
    {
        #region Constructors

        public DocManVesselWhitelistViewModel(DocManVesselWhitelist entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion
    }
}
