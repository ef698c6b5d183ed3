/*
 * Wraps one SummaryEntityPOSupplier so views can bind its company details and supplier reference.
 * Each is written to the entity only when the value differs, followed by a change notice and
 * AddConditionalIsDirty. Both properties sit outside the Properties region but behave like the
 * entity properties of the other wrappers.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A summary entity PO supplier, as its views show and edit it.
    /// </summary>
    public class SummaryEntityPOSupplierViewModel : BaseEntityWrapper<SummaryEntityPOSupplier>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor; the two flags pass straight to the base and default to
        /// true.
        /// </summary>
        public SummaryEntityPOSupplierViewModel(SummaryEntityPOSupplier entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="SummaryEntityPOSupplier.CompanyDetails"/>
        /// </summary>
        public CompanySearchResponse CompanyDetails
        {
            get { return Entity != null ? Entity.CompanyDetails : default(CompanySearchResponse); }
            set
            {
                // CompanySearchResponse is compared with its own Equals, which is reference
                // equality unless that type overrides it, so replacing it with an equal copy may
                // still count as a change.
                if (Entity != null && !Equals(Entity.CompanyDetails, value))
                {
                    Entity.CompanyDetails = value;
                    RaisePropertyChanged(() => CompanyDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SummaryEntityPOSupplier.SupplierReference"/>
        /// </summary>
        public string SupplierReference
        {
            get { return Entity != null ? Entity.SupplierReference : default(string); }
            set
            {
                // Ordinal string comparison: a change in letter case alone counts as an edit.
                if (Entity != null && !Equals(Entity.SupplierReference, value))
                {
                    Entity.SupplierReference = value;
                    RaisePropertyChanged(() => SupplierReference);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
