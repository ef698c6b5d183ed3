/*
 * Builds the order notes on the summary step of the service requisition wizard from what earlier
 * steps left in the shared requisition wrapper. Each time the step is selected, OnSelected
 * rewrites SharedData.OrderNotes from the service description, the user's notes, the mapped
 * components not marked deleted and the selected accessory work. It then caps the text at 6000
 * characters. The parameterless constructor is for the designer and fills sample data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class CreateServiceRequisitionSummaryViewModel : WizardStepViewModel<CreateServiceRequisitionRequestWrapper>
    {

        #region Constructor
        public CreateServiceRequisitionSummaryViewModel(INavigationContext navigationContext, CreateServiceRequisitionRequestWrapper requisition, Action raiseCommandChangesAction, int stepNumber)
            : base(navigationContext, "Summary", raiseCommandChangesAction, requisition, stepNumber)
        {
        }

        /// <summary>
        /// Design-time constructor with a design navigation context, no command callback, no
        /// requisition and step number 6. Sample data is only created when IsInDesignMode is true.
        /// </summary>
        public CreateServiceRequisitionSummaryViewModel()
            : base(NavigationContext.DesignContext(), "Summary", null, null, 6)
        {
            if (IsInDesignMode)
            {
                SharedData = new CreateServiceRequisitionRequestWrapper();
                SharedData.AccessoryWorkList = new SpecialisedObservableCollection<AccessoryWorkViewModel>();
                SharedData.AccessoryWorkList.Add(new AccessoryWorkViewModel() { AttributeName = "Staging" });
                SharedData.MappedComponentList = new SpecialisedObservableCollection<SearchJobMapComponentResponseViewModel>();
                
            }
        }
        #endregion

        #region Methods
        protected override void OnSelected()
        {
            if (SharedData != null)
            { 
            // This is plain assignment, not +=, so selecting the step again rebuilds the notes
            // instead of appending to the old text. For example, a description "Pipe clean" starts
            // the notes as "Pipe clean\n\n\n".
            SharedData.OrderNotes = string.IsNullOrEmpty(SharedData.SelectedServiceDescription) ? "" : SharedData.SelectedServiceDescription + "\n\n\n";
            SharedData.OrderNotes += string.IsNullOrEmpty(SharedData.UserNotes) ? "" : SharedData.UserNotes + "\n\n\n";
                if (SharedData != null && SharedData.MappedComponentList != null && SharedData.MappedComponentList.Any())
                {
                    // This block needs ServiceDetails set, because its PartName heads the section.
                    // Components flagged IsDeleted are left out.
                    SharedData.OrderNotes += string.Format("\n\n {0} to be performed on-\n", SharedData.ServiceDetails.PartName);
                    foreach (var mappedComponent in SharedData.MappedComponentList.Where(x=>!x.IsDeleted))
                    {
                        SharedData.OrderNotes += string.Format("{0}\n -Position - {1}\n -Class Code - {2}\n -Model - {3}\n -Maker -{4}\n\n ",
                            mappedComponent.ComponentName, mappedComponent.Position, mappedComponent.ClassId, mappedComponent.ComponentType, mappedComponent.Maker);
                    }
                }

                if (SharedData.AccessoryWorkList != null && SharedData.AccessoryWorkList.Any()) 
                {
                    // The heading is written whenever the list has entries, even if none is
                    // selected. Only entries with IsAccessoryWorkSelected add a "- name" line.
                    SharedData.OrderNotes += string.Format("\n\nAccessory Work for {0}\n", SharedData.ServiceDetails.PartName);
                    foreach (var accessoryWork in SharedData.AccessoryWorkList.Where(x=>x.IsAccessoryWorkSelected))
                    {
                        SharedData.OrderNotes += string.Format("- {0}\n", accessoryWork.AttributeName);
                    }

                }

                // A 6500-character text keeps its first 6000 characters and loses the rest,
                // possibly in mid-line.
                if (!string.IsNullOrEmpty(SharedData.OrderNotes) && SharedData.OrderNotes.Length > 6000)
                {
                    SharedData.OrderNotes = SharedData.OrderNotes.Substring(0, 6000);
                }
             }
        }
        #endregion
    }
}
