using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance
{
    /// <summary>
    /// One row of the SEPA country grid. A row loaded from the server is committed; a row the user
    /// adds is not, and becomes dirty once a country is picked, which is how the save tells new
    /// rows apart.
    /// </summary>
    public class SepaCountryEntityViewModel : BaseEntityWrapper<SepaCountryResponse>
    {
        private bool _isCommitted;

        #region Constructors

        /// <param name="isCommitted">True for a row that already exists on the server.</param>
        public SepaCountryEntityViewModel(SepaCountryResponse entity, bool isCommitted, INavigationContext context)
            : base(entity ?? new SepaCountryResponse(), context, !isCommitted)
        {
            _isCommitted = isCommitted;
            AddPropertyValidation(() => CntId, () => string.IsNullOrWhiteSpace(CntId) ? "Country is required." : null);
        }

        public SepaCountryEntityViewModel()
            : this(new SepaCountryResponse(), false, null)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// True once the row is saved or accepted in the grid; the collection sets it when an edit
        /// is committed.
        /// </summary>
        public bool IsCommitted
        {
            get { return _isCommitted; }
            set { Set(() => IsCommitted, ref _isCommitted, value); }
        }

        /// <summary>
        /// <see cref="SepaCountryResponse.SpcId"/>; empty for a row not saved yet.
        /// </summary>
        public string SpcId
        {
            get { return Entity?.SpcId; }
            set
            {
                if (Entity != null && !Equals(Entity.SpcId, value))
                {
                    Entity.SpcId = value;
                    RaisePropertyChanged(() => SpcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SepaCountryResponse.CntId"/>; picking a country marks the row dirty.
        /// </summary>
        public string CntId
        {
            get { return Entity?.CntId; }
            set
            {
                if (Entity != null && !Equals(Entity.CntId, value))
                {
                    Entity.CntId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => CntId);
                }
            }
        }

        /// <summary>
        /// <see cref="SepaCountryResponse.CntIso"/>
        /// </summary>
        public string CntIso
        {
            get { return Entity?.CntIso; }
            set
            {
                if (Entity != null && !Equals(Entity.CntIso, value))
                {
                    Entity.CntIso = value;
                    RaisePropertyChanged(() => CntIso);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SepaCountryResponse.CntDesc"/>; the collection fills it from the country
        /// lookup when the row is committed.
        /// </summary>
        public string CntDesc
        {
            get { return Entity?.CntDesc; }
            set
            {
                if (Entity != null && !Equals(Entity.CntDesc, value))
                {
                    Entity.CntDesc = value;
                    RaisePropertyChanged(() => CntDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
