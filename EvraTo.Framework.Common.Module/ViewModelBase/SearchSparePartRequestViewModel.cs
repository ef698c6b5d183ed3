/*
 * Wraps the spare part search request whose fields a search form binds to: part name, maker
 * reference, plate sheet number, drawing position, part type id and value, and barcode text. Each
 * of these setters writes to the entity only when the value really changes, then raises
 * PropertyChanged and calls AddConditionalIsDirty. Two further switches, for dangerous goods and
 * certificate-required parts, are held on the wrapper only and are not written into the entity by
 * this class. One constructor wraps an existing request as not new; the other starts a new, empty
 * one.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A search spare part request, as its views show and edit it.
    /// </summary>
    public class SearchSparePartRequestViewModel : BaseEntityWrapper<SearchSparePartRequest>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given, without an empty fallback; the flags default to true
        /// and the wrapper is not new.
        /// </summary>
        public SearchSparePartRequestViewModel(SearchSparePartRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public SearchSparePartRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SearchSparePartRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SearchSparePartRequest.PartName"/>
        /// </summary>
        public string PartName
        {
            get { return Entity?.PartName; }
            set
            {
                // object.Equals with null safety: entering the same name, or null over null,
                // changes nothing and notifies no one.
                if (Entity != null && !Equals(Entity.PartName, value))
                {
                    Entity.PartName = value;
                    RaisePropertyChanged(() => PartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchSparePartRequest.MakerReferenceNumber"/>
        /// </summary>
        public string MakerReferenceNumber
        {
            get { return Entity?.MakerReferenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerReferenceNumber, value))
                {
                    Entity.MakerReferenceNumber = value;
                    RaisePropertyChanged(() => MakerReferenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchSparePartRequest.PlateSheetNumber"/>
        /// </summary>
        public string PlateSheetNumber
        {
            get { return Entity?.PlateSheetNumber; }
            set
            {
                // Equal text stops here; a differing plate sheet number is written, announced and
                // then handed to the dirty step.
                if (Entity != null && !Equals(Entity.PlateSheetNumber, value))
                {
                    Entity.PlateSheetNumber = value;
                    RaisePropertyChanged(() => PlateSheetNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchSparePartRequest.DrawingPosition"/>
        /// </summary>
        public string DrawingPosition
        {
            get { return Entity?.DrawingPosition; }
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
        /// <see cref="SearchSparePartRequest.PartTypeId"/>
        /// </summary>
        public string PartTypeId
        {
            get { return Entity?.PartTypeId; }
            set
            {
                // PartTypeId and PartTypeValue are set independently; changing one does not update
                // the other.
                if (Entity != null && !Equals(Entity.PartTypeId, value))
                {
                    Entity.PartTypeId = value;
                    RaisePropertyChanged(() => PartTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchSparePartRequest.PartTypeValue"/>
        /// </summary>
        public string PartTypeValue
        {
            get { return Entity?.PartTypeValue; }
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
        /// <see cref="SearchSparePartRequest.BarcodeText"/>
        /// </summary>
        public string BarcodeText
        {
            get { return Entity?.BarcodeText; }
            set
            {
                // The barcode text is stored as given, with no trimming or checks, like the other
                // fields of this request.
                if (Entity != null && !Equals(Entity.BarcodeText, value))
                {
                    Entity.BarcodeText = value;
                    RaisePropertyChanged(() => BarcodeText);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Wrapper-only switch; this class does not write it into the entity, so whoever builds the
        /// search reads it from the wrapper.
        /// </summary>
        private bool _isDangerousGoodsSearch;
        /// <summary>
        /// True to search dangerous goods only.
        /// </summary>
        public bool IsDangerousGoodsSearch
        {
            get { return _isDangerousGoodsSearch; }
            set { Set(() => IsDangerousGoodsSearch, ref _isDangerousGoodsSearch, value); }
        }

        /// <summary>
        /// Held on the wrapper only, like IsDangerousGoodsSearch; changing it neither writes the
        /// entity nor calls AddConditionalIsDirty.
        /// </summary>
        private bool _isCertificateRequiredSearch;
        /// <summary>
        /// True to search parts that need a certificate only.
        /// </summary>
        public bool IsCertificateRequiredSearch
        {
            get { return _isCertificateRequiredSearch; }
            set { Set(() => IsCertificateRequiredSearch, ref _isCertificateRequiredSearch, value); }
        }
        #endregion
    }
}
