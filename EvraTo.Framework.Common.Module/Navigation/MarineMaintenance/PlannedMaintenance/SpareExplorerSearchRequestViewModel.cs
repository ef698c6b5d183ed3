/*
 * Wraps a spare explorer search request so that views can bind to it. Six string properties read
 * and write the wrapped Entity, and two search flags live in the view model alone. Each
 * entity-backed setter keeps one order: it writes Entity, raises PropertyChanged for that
 * property, then calls AddConditionalIsDirty. It does none of this when Entity is null or the
 * value is unchanged. The constructors wrap a given request, a new empty one, or nothing.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.PlannedMaintenance
{
    /// <summary>
    /// A spare explorer search request, as its views show and edit it.
    /// </summary>
    public class SpareExplorerSearchRequestViewModel : BaseEntityWrapper<SpareExplorerSearchRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing request and passes false as the third base argument, where the
        /// empty-request constructor passes true; the dirty and delete-confirmation choices go
        /// through unchanged.
        /// </summary>
        public SpareExplorerSearchRequestViewModel(SpareExplorerSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty spare explorer search request; the caller fills it in.
        /// </summary>
        public SpareExplorerSearchRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SpareExplorerSearchRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Wraps nothing: until Entity is set, the entity-backed getters return null and their
        /// setters are ignored without any notification.
        /// </summary>
        public SpareExplorerSearchRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SpareExplorerSearchRequest.PartName"/>
        /// </summary>
        public string PartName
        {
            // A null Entity reads as null instead of throwing.
            get { return Entity != null ? Entity.PartName : default(string); }
            set
            {
                // Equals(object, object) compares strings by value, so writing "valve" over
                // "valve" raises nothing and leaves the dirty state alone, while writing null over
                // an empty string counts as a change.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    // Raised after the write so that a listener reading PartName already sees the
                    // new value; AddConditionalIsDirty comes last.
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchRequest.MakerRefNo"/>
        /// </summary>
        public string MakerRefNo
        {
            get { return Entity != null ? Entity.MakerRefNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MakerRefNo, value))
                {
                    Entity.MakerRefNo = value;
                    RaisePropertyChanged(() => MakerRefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchRequest.PlateSheetNo"/>
        /// </summary>
        public string PlateSheetNo
        {
            get { return Entity != null ? Entity.PlateSheetNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlateSheetNo, value))
                {
                    Entity.PlateSheetNo = value;
                    RaisePropertyChanged(() => PlateSheetNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchRequest.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity != null ? Entity.DrawingPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DrawingPosition, value))
                {
                    Entity.DrawingPosition = value;
                    RaisePropertyChanged(() => DrawingPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchRequest.PartTypeId"/>
        /// </summary>
        public string PartTypeId
        {
            get { return Entity != null ? Entity.PartTypeId : default(string); }
            set
            {
                // The id and PartTypeValue are set independently, and nothing here keeps the two
                // in step.
                if (Entity != null && !Equals(Entity.PartTypeId, value))
                {
                    Entity.PartTypeId = value;
                    RaisePropertyChanged(() => PartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SpareExplorerSearchRequest.PartTypeValue"/>
        /// </summary>
        public string PartTypeValue
        {
            get { return Entity != null ? Entity.PartTypeValue : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PartTypeValue, value))
                {
                    Entity.PartTypeValue = value;
                    RaisePropertyChanged(() => PartTypeValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held in the view model, not in Entity, so the flag is not part of the wrapped request
        /// and works even with a null Entity; Set raises PropertyChanged only when the value
        /// changes and never calls AddConditionalIsDirty.
        /// </summary>
        private bool _isDangerousGoodsSearch;
        /// <summary>
        /// Search only dangerous goods.
        /// </summary>
        public bool IsDangerousGoodsSearch
        {
            get { return _isDangerousGoodsSearch; }
            set { Set(() => IsDangerousGoodsSearch, ref _isDangerousGoodsSearch, value); }
        }

        /// <summary>
        /// Like IsDangerousGoodsSearch, this flag is kept out of the wrapped request and is set
        /// without AddConditionalIsDirty; a new view model starts with both flags false.
        /// </summary>
        private bool _isCertificateRequiredSearch;
        /// <summary>
        /// Search only spares that need a certificate.
        /// </summary>
        public bool IsCertificateRequiredSearch
        {
            get { return _isCertificateRequiredSearch; }
            set { Set(() => IsCertificateRequiredSearch, ref _isCertificateRequiredSearch, value); }
        }
        #endregion
    }
}
