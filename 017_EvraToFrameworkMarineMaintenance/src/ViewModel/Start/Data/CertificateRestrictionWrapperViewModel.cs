/*
 * Wraps a vessel certificate restriction entity together with a selected vessel group/type object.
 * Choosing a type writes that type's parent id and type id onto the entity, clears the duplicate
 * flag and marks the item dirty. Validation rejects an empty type selection. Cleanup releases the
 * selected type before the base cleanup runs.
 */
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class CertificateRestrictionWrapperViewModel : VesselCertificateRestrictionDetailsViewModel
    {
        private VesselRestrictionTypeViewModel _selectedVesselType;
        private string _selectedVesselTypeId;
        public VesselRestrictionTypeViewModel SelectedVesselType
        {
            get { return _selectedVesselType; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same
                // object again neither clears IsRestrictionDuplicate nor marks the item dirty.
                if (Set(() => SelectedVesselType, ref _selectedVesselType, value))
                {
                    IsRestrictionDuplicate = false;
                    // A null selection still clears the duplicate flag and marks the item dirty,
                    // but it leaves the entity's VgtId and VtyId as they were.
                    if (Entity != null && value != null)
                    {
                        Entity.VgtId = value.ParentId;
                        Entity.VtyId = value.VesselTypeId;
                    }
                    AddIsDirty();
                }
            }
        }

        public string SelectedVesselTypeId
        {
            get { return _selectedVesselTypeId; }
            set
            {
                Set(() => SelectedVesselTypeId, ref _selectedVesselTypeId, value);
            }
        }

        public CertificateRestrictionWrapperViewModel(VesselCertificateRestrictionDetails entity, INavigationContext context, VesselRestrictionTypeViewModel selectedVesseltype) : base(entity, context)
        {
            // The field is assigned directly instead of through the setter, so the initial
            // selection does not mark the item dirty or overwrite the entity's ids.
            _selectedVesselType = selectedVesseltype;
            if(entity != null)
            {
                SelectedVesselTypeId = entity.VtyId;
            }
        }

        public CertificateRestrictionWrapperViewModel()
            : base()
        {
            
        }

        protected override void CreateValidation()
        {

            AddPropertyValidation(() => SelectedVesselType, () => {
                return SelectedVesselType == null ? "Group/type cannot be blank." : string.Empty;
            });

            base.CreateValidation();
        }
        public override void Cleanup()
        {
            if(SelectedVesselType != null)
            {
                SelectedVesselType.Cleanup();
                // Going through the setter with null clears the duplicate flag and calls
                // AddIsDirty, but it does not touch the entity's ids.
                SelectedVesselType = null;
            }
            base.Cleanup();
        }
    }
}
