using System;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CurrencyAndServices
{
    /// <summary>
    /// The company's services as the user edits them; the owner's command changes are raised
    /// through the callback it passes in.
    /// </summary>
    public class ServiceCollectionViewModel : SpecialisedObservableCollection<CommonServiceDetailsWrapper>
    {
        #region Public Members

        /// <summary>
        /// Whether rows made for this list mark the screen dirty on their first edit.
        /// </summary>
        public bool IsMakeDirty { get; set; }

        /// <summary>
        /// Gets the callback that raises the owner's command changes.
        /// </summary>
        public Action RaiseCommandChanges { get; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="raiseCommandChanges">The owner's command changes.</param>
        public ServiceCollectionViewModel(INavigationContext context, Action raiseCommandChanges)
            : base(context)
        {
            RaiseCommandChanges = raiseCommandChanges;
        }

        #endregion
    }
}
