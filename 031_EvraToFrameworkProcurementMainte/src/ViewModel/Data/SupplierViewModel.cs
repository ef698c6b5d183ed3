/*
 * Wraps a CompanyEntity as a supplier row and adds a rating taken from a supplier assessment. The
 * constructor starts GetSupplierAssessment without awaiting it, so the object exists before the
 * assessment does, and Rating reads 0 until _supplierAssessment is filled. The assessment comes
 * from the entity's own SupplierAssessment or, when that is null, from the purchasing data service
 * by CmpId.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class SupplierViewModel : BaseWrapper<CompanyEntity>
    {
        #region Fields
        private SupplierAssessmentViewModel _supplierAssessment;
        #endregion

        #region Properties

        /// <summary>
        /// ProcurementType and IsBelvito read the entity without a null check, so they need a
        /// non-null Entity.
        /// </summary>
        public string ProcurementType
        {
            get { return Entity.ProcurementType; }
        }

        public bool IsBelvito
        {
            get { return Entity.CmpBelvito; }
        }

        public int Rating
        {
            get { return _supplierAssessment!= null? _supplierAssessment.Rating: 0; }
        }
        #endregion

        #region Constructors
        public SupplierViewModel(CompanyEntity entity, INavigationContext context)
            : base(entity, context)
        {
            Task task = GetSupplierAssessment();
        }
        #endregion
        #region Methods

        private async Task GetSupplierAssessment()
        {
            
            if (Entity!= null && !string.IsNullOrWhiteSpace(Entity.CmpId))
            {
                if (Entity.SupplierAssessment!= null)
                {
                    // The entity already carries an assessment, so no service call is made; its
                    // average rating is copied into new details, shifted up by one.
                    _supplierAssessment = new SupplierAssessmentViewModel(new Common.Model.Purchasing.SupplierAssessmentDetails()
                    { AvRating = Entity != null && Entity.SupplierAssessment.AvRating.HasValue ? (int)Entity.SupplierAssessment.AvRating.Value + 1 : 0 });
                    return;
                }
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    var supplierAssessment = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierAssessmentDetail(Entity.CmpId, cancelToken);

                    if (supplierAssessment != null)
                    {
                        _supplierAssessment = new SupplierAssessmentViewModel(supplierAssessment);
                    }
                }
                catch(OperationCanceledException)
                {

                }
                // Also reached after a cancellation, because that exception is caught above, so
                // the busy mark added before the call is removed.
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Clean up the view model
        /// </summary>
        public override void Cleanup()
        {
            if (_supplierAssessment!= null)
            {
                _supplierAssessment.Cleanup();
                _supplierAssessment = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
