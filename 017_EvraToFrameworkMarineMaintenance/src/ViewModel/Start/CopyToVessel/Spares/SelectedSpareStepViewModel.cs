/*
 * First wizard step, listing the selected spares. It will not let the user advance while any spare
 * lacks a unit or part type. On leaving, it copies the display names of the chosen unit and part
 * type onto each spare.
 */
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Spares
{
    public class SelectedSpareStepViewModel : WizardStepViewModel<SpareCopyToVesselViewModel>
    {
        #region constructors
        public SelectedSpareStepViewModel(INavigationContext context, System.Action commandChanges, SpareCopyToVesselViewModel sharedData) : base(context, "Selected Spares List", commandChanges, sharedData, 1)
        {
        }

        public SelectedSpareStepViewModel() : base(NavigationContext.DesignContext(), "Selected Spares List", null, new SpareCopyToVesselViewModel(), 1)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
        public override bool CanGoNext()
        {
            bool isValid = true;
            // If any spare has a blank unit or part type, an error alert is shown and false is
            // returned; otherwise the base rules decide.
            if (SharedData != null && SharedData.SelectedSpares != null && SharedData.SelectedSpares.Any(x => string.IsNullOrWhiteSpace(x.MeasurementUnit) || string.IsNullOrWhiteSpace(x.PartTypeId)))
            {
                isValid = false;
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Unit and Part Type cannot be blank.");
                return isValid;
            }
            return base.CanGoNext();
        }

        public override void GoNext()
        {
            if (SharedData != null && SharedData.SelectedSpares != null)
            {
                foreach (var item in SharedData.SelectedSpares)
                {
                    // Names are resolved by id from each spare's own option lists. Example: a
                    // PartTypeId with no matching AttributeId leaves PartTypeName as it was.
                    if (item.PartTypeList.Any(x => x.AttributeId == item.PartTypeId))
                    {
                        item.PartTypeName = item.PartTypeList.FirstOrDefault(x => x.AttributeId == item.PartTypeId).AttributeDescription;
                    }

                    if (item.UnitList.Any(x => x.Identifier == item.MeasurementUnit))
                    {
                        item.UnitName = item.UnitList.FirstOrDefault(x => x.Identifier == item.MeasurementUnit).Description;
                    }
                }
            }
            base.GoNext();
        }
    }
}
