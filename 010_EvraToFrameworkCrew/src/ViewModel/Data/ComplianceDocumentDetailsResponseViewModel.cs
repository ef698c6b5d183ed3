using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ComplianceDocumentDetailsResponseViewModel : BaseViewModel
    {
        /// <summary>
        /// The wrapped entity object
        /// </summary>
        private ComplianceDocumentDetailsResponse _entity;

        #region Fields

        private SpecialisedObservableCollection<DynamicRankColumn> _columns;

        #endregion

        #region Properties
        /// <summary>
        /// Gets the Entity Document Reference
        /// </summary>
        public string DocumentReference
        {
            get
            {
                // Each wrapper getter returns null, or false for the bool flags, once Cleanup has
                // set _entity to null.
                return _entity == null ? null : _entity.DocumentReference;
            }
        }
        /// <summary>
        /// Gets the Entity Document Description
        /// </summary>
        public string Document
        {
            get
            {
                return _entity == null ? null : _entity.Document;
            }
        }
        /// <summary>
        /// Gets the Entity Document instance unique ID
        /// </summary>
        public string DocumentId
        {
            get
            {
                return _entity == null ? null : _entity.DocumentId;
            }
        }

        /// <summary>
        /// Gets or sets Columns
        /// </summary>
        public SpecialisedObservableCollection<DynamicRankColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        /// <summary>
        /// The three-valued result passes through unchanged, so null means the entity gave no
        /// value, not false.
        /// </summary>
        public bool? TmcCheckExpiry => _entity == null ? (bool?)null : _entity.TmcCheckExpiry;

        public string TmcValue => _entity == null ? null : _entity.TmcValue;

        public bool? TmiAllRanks => _entity == null ? (bool?)null : _entity.TmiAllRanks;

        public bool? TmiAnyRank => _entity == null ? (bool?)null : _entity.TmiAnyRank;

        public bool DoesEquivalentDocumentsExists => _entity == null ? false : _entity.DoesEquivalentDocumentsExists;

        public bool DoesCoverageDocumentsExists => _entity == null ? false : _entity.DoesCoverageDocumentsExists;

        #endregion

        #region Ctors
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="entity">the entity object to wrap</param>
        /// <param name="navigationContext"></param>
        public ComplianceDocumentDetailsResponseViewModel(ComplianceDocumentDetailsResponse entity, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _entity = entity;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method called by the containing ViewModel to perform cleanup actions
        /// </summary>
        public override void Cleanup()
        {
            _entity = null;
            // Assumes Columns was assigned; if it is still null, Clear throws.
            _columns.Clear();
            _columns = null;
            base.Cleanup();
        }
        #endregion
    }

}
