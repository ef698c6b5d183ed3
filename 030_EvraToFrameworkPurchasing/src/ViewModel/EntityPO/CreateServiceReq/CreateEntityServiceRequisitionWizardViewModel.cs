/*
 * Runs a five-step wizard that creates an entity service requisition, and every step shares one
 * CreateEntityServiceRequisitionDetailViewModel held in SharedData. CreateItems builds the steps
 * in navigation order: details, service details, order lines, notes and attachments, then summary.
 * RefreshAsync reads an accounting company id from a dictionary parameter, loads that company's
 * details through the details step, returns to the first step and calls SetStartMarkDirty. Finish
 * validates the shared data, turns the service details into one order line and saves. The
 * _serviceOrderLine field keeps that line between Finish calls so that a repeated Finish swaps it
 * instead of adding another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.CreateServiceReq
{
    public class CreateEntityServiceRequisitionWizardViewModel : WizardViewModel<CreateEntityServiceRequisitionDetailViewModel>
    {
        /// <summary>
        /// Kept so RefreshAsync can call GetAccountingCompanyDetails on it; while it is null,
        /// RefreshAsync skips that lookup.
        /// </summary>
        private ServiceRequisitionDetailsWizardStepViewModel _detailsStep;

        /// <summary>
        /// The service order line added by the last Finish, replaced on the next Finish.
        /// </summary>
        private EntityRequisitionOrderLineDetail _serviceOrderLine;
        #region Constructors

        public CreateEntityServiceRequisitionWizardViewModel()
            : base("Create Entity Service Requisition", "Create Entity Service Requisition", new ResourceIcon("RequisitionGeometry"))
        {
            // In design mode only the details step is built, with design-context shared data, so
            // the designer has a current step to show.
            if (IsInDesignMode)
            {
                SharedData = new CreateEntityServiceRequisitionDetailViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());

                Steps.Clear();
                _detailsStep = new ServiceRequisitionDetailsWizardStepViewModel();
                Steps.Add(_detailsStep);

                if (Steps != null && Steps.Any())
                {
                    CurrentStep = Steps.FirstOrDefault();
                }
            }
        }

        #endregion

        protected override IEnumerable<WizardStepViewModel<CreateEntityServiceRequisitionDetailViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // An existing SharedData is reused, so steps built here work on data set before
            // CreateItems runs.
            if (SharedData == null)
            {
                SharedData = new CreateEntityServiceRequisitionDetailViewModel(NavigationContext, false);
            }

            // The order of the Add calls sets the order in which the wizard moves through the
            // steps.
            if (SharedData != null && Steps != null)
            {
                _detailsStep = new ServiceRequisitionDetailsWizardStepViewModel(NavigationContext, SharedData);
                Steps.Add(_detailsStep);
                Steps.Add(new ServiceRequisitionServiceDetailsWizardStepViewModel(NavigationContext, SharedData));
    
                ServiceRequisitionOrderLinesWizardStepViewModel orderLinesWizardStepViewModel = new ServiceRequisitionOrderLinesWizardStepViewModel(NavigationContext, SharedData);
                // The order lines step raises SkipPartStep to be passed over; the handler picks
                // the direction.
                orderLinesWizardStepViewModel.SkipPartStep += SkipPartStep;
                Steps.Add(orderLinesWizardStepViewModel);
                Steps.Add(new ServiceReqNotesAttachmentsWizardStepViewModel(NavigationContext, SharedData));
                Steps.Add(new ServiceRequisitionSummaryWizardStepViewModel(NavigationContext, SharedData));
            }
            // Returns the same Steps collection it has just filled.
            return Steps;
        }

        public override async Task RefreshAsync(object parameter)
        {
            // Only a Dictionary<string, object> is read; any other parameter leaves
            // AccountingCompanyId unchanged. A null value under the key becomes an empty string
            // through Convert.ToString, and the check below then skips the lookup.
            if (parameter is Dictionary<string, object> parameters)
            {
                if (SharedData != null)
                {
                    if (parameters.ContainsKey("AccountingCompanyId"))
                    {
                        SharedData.AccountingCompanyId = Convert.ToString(parameters["AccountingCompanyId"]);
                    }
                }
            }

            // The lookup is awaited before the step reset and SetStartMarkDirty, so both run after
            // the company details have loaded.
            if(SharedData != null && !string.IsNullOrWhiteSpace(SharedData.AccountingCompanyId) && _detailsStep != null)
            {
                await _detailsStep.GetAccountingCompanyDetails();
            }
            
            if (Steps != null && Steps.Any())
            {
                CurrentStep = Steps.FirstOrDefault();
            }
            if (SharedData != null)
            {
                SharedData.SetStartMarkDirty();
            }
        }

        protected override async Task Finish()
        {
            if (SharedData != null)
            {
                // When validation fails, no order line is added and nothing is saved.
                if (SharedData.Validate())
                {
                    if (SharedData.Entity != null && SharedData.Entity.OrderLines == null)
                    {
                        SharedData.Entity.OrderLines = new List<EntityRequisitionOrderLineDetail>();
                    }

                    if (SharedData.ServiceDetails != null && SharedData.Entity.OrderLines != null)
                    {
                        // The service becomes one order line with quantity
                        // Constant.QuantityRequiredOne and MunId Constant.ServiceTypeId. Each
                        // Finish that passes validation replaces the line added by the previous one.
                        if (_serviceOrderLine != null)
                        {
                            // Removal is by reference, so only the line created by the previous
                            // Finish is taken out and any other lines stay.
                            SharedData.Entity.OrderLines.Remove(_serviceOrderLine);
                        }
                        // The component id becomes the equipment's EppId, and EpiId is copied
                        // across unchanged.
                        _serviceOrderLine = new EntityRequisitionOrderLineDetail() 
                        { EquipmentDetail = new EntityOrderLineEquipmentDetail() { EppId = SharedData.ServiceDetails.ComponentId }, EpiId = SharedData.ServiceDetails.EpiId, ReqestedQuantity = Constant.QuantityRequiredOne, MunId = Constant.ServiceTypeId };
                        SharedData.Entity.OrderLines.Add(_serviceOrderLine);
                    }

                    // A cancelled save is swallowed and the wizard stays open, while other
                    // exceptions propagate. The added order line stays in OrderLines, and the next
                    // Finish replaces it.
                    try
                    {
                        await SharedData.Save();
                    }
                    catch (OperationCanceledException)
                    {
                        //No specific logic needs to navigate where operation cancelled
                    }
                }
            } 
        }

        /// <summary>
        /// Dirty flags on the shared data, the wizard and the navigation context are cleared before
        /// base.PrepareCancel runs.
        /// </summary>
        public override void PrepareCancel()
        {
            ClearWizardIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }


            base.PrepareCancel();
        }
        /// <summary>
        /// Moves on in the direction the user was already going. The notes step's GoBack sets
        /// IsUserComeBackOrderlineStep, so arriving from there goes back past the order lines step,
        /// and otherwise it goes forward.
        /// </summary>
        private void SkipPartStep()
        {
            if (SharedData.IsUserComeBackOrderlineStep)
            {
                Back();
            }
            else
            {
                Next();
            }
        }

        /// <summary>
        /// Clears the shared data's flag first and then calls ClearAllIsDirty.
        /// </summary>
        private void ClearWizardIsDirty()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }
            ClearAllIsDirty();
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
