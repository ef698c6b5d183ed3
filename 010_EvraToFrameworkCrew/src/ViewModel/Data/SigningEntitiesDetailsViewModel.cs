using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// SigningEntitiesDetailsViewModel view model to handle data requirement for SigningEntitiesDetails.xaml
    /// </summary>
    public class SigningEntitiesDetailsViewModel : BaseViewModel
    {
        #region Variables

        /// <summary>
        /// Variable to hold Owning Company.
        /// </summary>
        private string _owningCompany;

        /// <summary>
        /// Variable to hold Registered Owner.
        /// </summary>
        private string _registeredOwner;

        /// <summary>
        /// Variable to hold MLC Owner.
        /// </summary>
        private string _mLCOwner;

        /// <summary>
        /// Variable to hold Principal Company.
        /// </summary>
        private string _principalCompany;

        /// <summary>
        /// Variable to hold Signing Company.
        /// </summary>
        private string _signingCompany;

        /// <summary>
        /// Variable to hold Signing Manager.
        /// </summary>
        private string _signingManager;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets OwningCompany .
        /// </summary>
        public string OwningCompany
        {
            // Bindable holder for signing entity names; every setter raises change notification
            // through Set only when the value differs.
            get { return this._owningCompany; }
            set { this.Set(() => this.OwningCompany, ref this._owningCompany, value); }
        }

        /// <summary>
        /// Gets or sets RegisteredOwner.
        /// </summary>
        public string RegisteredOwner
        {
            get { return this._registeredOwner; }
            set { this.Set(() => this.RegisteredOwner, ref this._registeredOwner, value); }
        }

        /// <summary>
        /// Gets or sets MLCOwner.
        /// </summary>
        public string MLCOwner
        {
            // Backing field spelled _mLCOwner to match the MLCOwner property.
            get { return this._mLCOwner; }
            set { this.Set(() => this.MLCOwner, ref this._mLCOwner, value); }
        }

        /// <summary>
        /// Gets or sets PrincipalCompany.
        /// </summary>
        public string PrincipalCompany
        {
            get { return this._principalCompany; }
            set { this.Set(() => this.PrincipalCompany, ref this._principalCompany, value); }
        }

        /// <summary>
        /// Gets or sets SigningCompany.
        /// </summary>
        public string SigningCompany
        {
            get { return this._signingCompany; }
            set { this.Set(() => this.SigningCompany, ref this._signingCompany, value); }
        }

        /// <summary>
        /// Gets or sets SigningManager.
        /// </summary>
        public string SigningManager
        {
            // All six properties start as null until assigned.
            get { return this._signingManager; }
            set { this.Set(() => this.SigningManager, ref this._signingManager, value); }
        }
        #endregion
    }
}
