/*
 * Defines the contract length list-detail screen, with its title and icon. The base class gets its
 * side list and detail pane from the two factory overrides, and both are built with this screen's
 * NavigationContext.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ContractLength
{
    public class ContractLengthStartViewModel : ListDetailViewModel<MasterTableMappingResponseViewModel>
    {

        #region Public Constructors

        public ContractLengthStartViewModel() 
            : base("Contract Length", "Contract Length", new ResourceIcon("WorkAndRestCrew"))
        {
        }
   
        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// The detail pane compares message ContextIds with this shared context's ID.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new ContractLengthStartItemViewModel(NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new ContractLengthStartItemsViewModel(NavigationContext);
        }


        #endregion Protected Methods
    }
}
