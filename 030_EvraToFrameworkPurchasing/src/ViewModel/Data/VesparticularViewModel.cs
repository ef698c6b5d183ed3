/*
 * Wraps a vessel particular entity for binding and derives display values from its related
 * records: whether notes exist, the component type and the equipment category. At construction it
 * starts with an empty maker detail object and sets a marketplace flag when a catalogue mapping is
 * present. The maker detail command loads details for a maker id asynchronously under the busy
 * indicator and replaces the empty object. Errors other than cancellation are logged rather than
 * thrown. Cleanup drops the maker detail and the cached command before the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class VesparticularViewModel : BaseWrapper<VesparticularEntity>
    {

        private PpmMakerDetails _makerDetail;
        private bool _isMarketPlace;
        private RelayCommand<string> _getMakerDetailCommand;

        public bool HasNotes => this.Entity != null && !string.IsNullOrWhiteSpace(this.Entity.PtrDetails);
        /// <summary>
        /// Returns null when there is no entity, no particular type, or the type text is blank.
        /// </summary>
        public string ComponentType
        {
            get
            {
                if (this.Entity != null)
                {
                    if (this.Entity.ParticularType != null && !string.IsNullOrWhiteSpace(this.Entity.ParticularType.PptType))
                    {
                        return Entity.ParticularType.PptType;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// Uses the lookup name of the first attribute detail. If the entity, the detail list, its
        /// first element, the lookup or the name is missing, it falls back to the EquipmentCategory
        /// enum name found by a fixed key.
        /// </summary>
        public string EquipmentCategory => this.Entity == null || this.Entity.VesParticularAttributeDetails == null || !this.Entity.VesParticularAttributeDetails.Any() ||
            this.Entity.VesParticularAttributeDetails.FirstOrDefault() == null || this.Entity.VesParticularAttributeDetails.FirstOrDefault().PpmAttributeLookup == null || this.Entity.VesParticularAttributeDetails.FirstOrDefault().PpmAttributeLookup.MlaName == null
            ? EnumsHelper.GetEnumNameFromKeyValue(typeof(EquipmentCategory), "SYST00000285") :
            Entity.VesParticularAttributeDetails.FirstOrDefault().PpmAttributeLookup.MlaName;

        public PpmMakerDetails MakerDetail
        {
            get => _makerDetail;
            set
            {
                Set(() => MakerDetail, ref _makerDetail, value);
            }
        }

        public bool IsMarketPlace
        {
            get => _isMarketPlace;
            set
            {
                Set(() => IsMarketPlace, ref _isMarketPlace, value);
            }
        }

        public RelayCommand<string> GetMakerDetailCommand => _getMakerDetailCommand ?? (_getMakerDetailCommand = new RelayCommand<string>(GetMakerDetail));
        private void GetMakerDetail(string makerId)
        {
            // A blank maker id starts no request and never touches the busy state.
            if (!string.IsNullOrWhiteSpace(makerId))
            {
                // The task is not awaited, so the command returns immediately.
                var task = GetMakerDetailById(makerId);
            }
        }

        private async Task GetMakerDetailById(string makerId)
        {
            AddIsBusy();
            try
            {
                // Token handling sits inside the try, so the finally clears the busy state
                // whatever happens.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                MakerDetail = await VMService.DataService.PurchasingDataserviceAPI.GetMakerDetailById(makerId, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                // The error is logged and swallowed, and MakerDetail keeps whatever value it had
                // before.
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
            }
            finally
            {
                // Pairs with the AddIsBusy above on every path: success, cancellation or failure.
                RemoveIsBusy();
            }
        }

        private bool CheckIsMarketPlace(VesparticularEntity entity)
        {
            if (entity != null)
            {
                // The collection must be non-null, non-empty and expose Items before any mapping
                // is read.
                if (entity.VesParticularCatalogueMappings != null && entity.VesParticularCatalogueMappings.Any() && entity.VesParticularCatalogueMappings.Items != null)
                {
                    // Only the first mapping's VpmId is used, and the particular counts as a
                    // marketplace item when its string form is non-empty.
                    var vpmId = entity.VesParticularCatalogueMappings.Items.Select(x => x.VpmId).FirstOrDefault().ToString();
                    if (!string.IsNullOrEmpty(vpmId))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public VesparticularViewModel(VesparticularEntity entity) : base(entity)
        {
            // An empty placeholder, so bindings see a non-null maker detail before any load
            // completes.
            MakerDetail = new PpmMakerDetails();
            // Computed once from the entity passed in; later changes to its mappings do not update
            // the flag.
            IsMarketPlace = CheckIsMarketPlace(entity);
        }

        public override void Cleanup()
        {
            if (this.MakerDetail != null)
            {
                MakerDetail= null;
            }

            if (_getMakerDetailCommand!= null)
            {
                _getMakerDetailCommand = null;
            }

            base.Cleanup();
        }
    }
}
