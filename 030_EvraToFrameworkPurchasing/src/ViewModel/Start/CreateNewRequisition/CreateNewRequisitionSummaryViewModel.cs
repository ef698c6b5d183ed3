/*
 * Backs the summary step of the create-requisition wizard. It reads the shared requisition
 * wrapper, shows a running cost total and a count of lines with no cost, and checks the order
 * lines before the wizard moves on. When the step is selected it subscribes to every order line's
 * PropertyChanged, so any edit recomputes the figures through QuantityRequiredChanged. Validate
 * runs each line's own check and warns through the dialog service. GoNext then copies the
 * view-model order lines into Entity.OrderLineDetails. Every member expects SharedData to be a
 * CreateNewRequisitionRequestWrapper.
 */
#region Using Directives
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using System;
using System.ComponentModel;
using System.Linq;
using EvraTo.Framework.Resource;
#endregion Using Directives

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateNewRequisition
{
	public class CreateNewRequisitionSummaryViewModel : WizardStepViewModel
	{
        #region Properties
        /// <summary>
        /// Number of order lines whose estimated cost is null or zero, which therefore add nothing
        /// to EstimatedTotalCost; set only by QuantityRequiredChanged.
        /// </summary>
        private int _excludedOrderLine;
        public int ExcludedOrderLine
        {
            get { return _excludedOrderLine; }
            set {Set(() => this.ExcludedOrderLine, ref _excludedOrderLine, value);}
        }

        /// <summary>
        /// Sum of the order lines' estimated costs; stays null until the step is selected with at
        /// least one line.
        /// </summary>
        private decimal? _estimatedTotalCost;
        public decimal? EstimatedTotalCost 
        {
            get { return _estimatedTotalCost; }
            set{Set(() => this.EstimatedTotalCost, ref _estimatedTotalCost, value);}
        }

        /// <summary>
        /// Recomputes both figures from the current order lines. Sum over nullable decimals skips
        /// nulls, so costs 10, null, 0 and 5 give a total of 15 and two excluded lines. If
        /// OrderLines is null, both properties keep their previous values.
        /// </summary>
        private void QuantityRequiredChanged() 
        {
            var sData = this.SharedData as CreateNewRequisitionRequestWrapper;
            if(sData.OrderLines!=null)
            {
                EstimatedTotalCost = sData.OrderLines.Sum(x => x.EstimatedCostValue);
                ExcludedOrderLine = sData.OrderLines.Count(x => x.EstimatedCostValue == (decimal)0 || x.EstimatedCostValue == null);
            }
        }
        /// <summary>
        /// Consumable orders show "Consumable Quality"; every other order type shows "Spare Part
        /// Type".
        /// </summary>
        public string SparePartTypeLabel 
        {
            get
            {
                var requestingData = this.SharedData as CreateNewRequisitionRequestWrapper;
                return requestingData.OrderType == PurchaseOrderType.Consumable ? "Consumable Quality" : "Spare Part Type";
            }
        }

        /// <summary>
        /// Copied from the wrapper in OnSelected, which is the only place this file sets it.
        /// </summary>
        private string _marketPlaceItemMappedText;
        public string MarketPlaceItemMappedText
        {
            get
            {
                return this._marketPlaceItemMappedText;
            }
            set
            {
                Set(() => this.MarketPlaceItemMappedText, ref _marketPlaceItemMappedText, value);
            }
        }
        #endregion Properties
        
        /// <summary>
        /// Runtime constructor: the other members cast SharedData to
        /// CreateNewRequisitionRequestWrapper, so the requisition given here is expected to be that
        /// object.
        /// </summary>
        public CreateNewRequisitionSummaryViewModel(INavigationContext context, CreateNewRequisitionRequestWrapper requisition,Action raiseCommandChangesAction):base(context,"Summary",raiseCommandChangesAction,requisition)
		{
		}

        /// <summary>
        /// Design-time constructor: only when IsInDesignMode is true and a shared object exists
        /// does it fill the wrapper with sample values, including nine order line details with ids
        /// 1 to 9.
        /// </summary>
        public CreateNewRequisitionSummaryViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "Summary", null, null)
        {
            if (base.IsInDesignMode)
            {
                if (this.SharedData != null)
                {
                    var data = (CreateNewRequisitionRequestWrapper)this.SharedData;
                    data.Entity.AccountingCompanyId = "2636";
                    data.VesselName = "SAMPLE VESSEL";
                    data.AccountCodeDescription = "NORTHWIND PORT SERVICES";
                    data.Entity.AccountId = "AA0028";
                    data.Entity.OrderName = "NORTHWIND PORT SERVICES";
                    data.Entity.OrderType = PurchaseOrderType.Spare;
                    data.Entity.OrderPriority = PurchaseOrderPriority.Low;
                    data.ExpectedPortId = "101";
                    data.Entity.ExpectedDeliveryDate = DateTime.Now.AddDays(-12);
                    data.SparePartTypeDescription = "OEM - Original Equipment Manufacturer";
                    data.Entity.IsHazardousMaterial = true;
                    data.Entity.OrderNotes = "Test";
                    data.Entity.OrderLineDetails = new System.Collections.Generic.List<CreateRequisitionLineDetails>();
                    for (var i=1;i<10;i++)
                    {
                        data.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails
                        {
                            VesselInventoryId = i.ToString()
                        });
                    }

                    data.SelectedComponentDetails = new ComponentDetail();
                    data.SelectedComponentDetails.ComponentName = "Component 1";
                    data.SelectedComponentDetails.Maker = "Company 12";

                    Random ran = new Random();
                    var items = new System.Collections.Generic.List<PartSearchResponse>();
                    var count = ran.Next(5, 10);
                    for (int i = 0; i < count; i++)
                    {
                        items.Add(new PartSearchResponse 
                        { 
                            Comment = (i % 4 == 0) ? "Notes " + ran.Next(10, 50).ToString() : null, 
                            DrawingPosition = "Drawing Position " + ran.Next(10, 99).ToString(), 
                            MakersReference = "MakerRef" + ran.Next(2, 10).ToString(), 
                            PartId = "Part " + ran.Next(2, 100).ToString(), 
                            RecommendedQuantity= ran.Next(1, 20), 
                            UnitOfMeasurement=ran.Next(2, 100).ToString(), 
                            VesselInventoryId = "Ves Inventory " + ran.Next(2, 100).ToString(), 
                            PartName = "Part " + ran.Next(2, 100).ToString(), 
                        });
                    }
                    data.ProjectDescription = "Testing Project";
                    data.Entity.ProjectId = "PRJ_000001";
                    
                }
            }
        }

        /// <summary>
        /// Returns true only when SharedData is a wrapper with at least one order line, every line
        /// validates and the base check passes. A missing wrapper gives false with no message. A
        /// null or empty line list warns "Add at least one order line".
        /// </summary>
        public override bool Validate()
        {
            var value = false;
            if(this.SharedData !=null && (this.SharedData as CreateNewRequisitionRequestWrapper)!=null)
            {
                var sharedData= this.SharedData as CreateNewRequisitionRequestWrapper;
                if (sharedData.OrderLines!=null && sharedData.OrderLines.Any())
                {
                    var validationResult = true;
                    // &= does not stop at the first failure, so Validate runs on every line; a
                    // single warning then covers all failing lines.
                    foreach (var line in sharedData.OrderLines)
                    {
                        validationResult &= line.Validate();
                    }
                    value = validationResult;
                    if (!value)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Quantity requested should be greater than zero for all order line.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Add at least one order line.");
                }
                
            }
            // The non-short-circuit & means base.Validate always runs, even when the lines have
            // already failed.
            return value & base.Validate();
        }

        /// <summary>
        /// Always true; the checks on order lines are done in Validate.
        /// </summary>
        public override bool CanGoNext()
        {
           return true;
        }

        /// <summary>
        /// Rebuilds Entity.OrderLineDetails so it holds exactly one detail per current order line.
        /// Clearing the list instead of appending means calling GoNext again does not duplicate
        /// entries. A null line or missing nested data falls back to quantity 0 and empty ids. For
        /// example, a line with QuantityRequired null and no Component yields QuantityRequired 0
        /// and EquipmentId "".
        /// </summary>
        public override void GoNext()
        {
            if(SharedData !=null && (SharedData as CreateNewRequisitionRequestWrapper)!=null && (SharedData as CreateNewRequisitionRequestWrapper).Entity !=null)
            {
                var shared = SharedData as CreateNewRequisitionRequestWrapper;
                
                if (shared.Entity.OrderLineDetails!=null)
                {
                    shared.Entity.OrderLineDetails.Clear();
                }
                else
                {
                    shared.Entity.OrderLineDetails = new System.Collections.Generic.List<CreateRequisitionLineDetails>();
                }
                if(shared.OrderLines!=null && shared.OrderLines.Any())
                {
                    foreach(var det in shared.OrderLines)
                    {
                        shared.Entity.OrderLineDetails.Add(new CreateRequisitionLineDetails()
                        {
                            QuantityRequired = det!=null&&det.QuantityRequired.HasValue? det.QuantityRequired.Value:0,
                            VesselInventoryId = det != null && det.Entity!=null? det.Entity.VesselInventoryId:"",
                            EquipmentId = det!=null && det.Entity!=null && det.Entity.Component!=null? det.Entity.Component.ComponentId:""
                        });
                    }
                }
            }
        }

        public override bool CanGoBack()
        {
            return true;
        }

        /// <summary>
        /// Nothing to undo when moving back; the step's data stays in the shared wrapper.
        /// </summary>
        public override void GoBack()
        {
        }
        /// <summary>
        /// Acts only when the wrapper has order lines: it subscribes to each line's
        /// PropertyChanged, copies the marketplace text, computes the totals once and then calls
        /// the base handler. With no lines none of this runs, not even base.OnSelected.
        /// </summary>
        protected override void OnSelected()
        {
            if ((this.SharedData as CreateNewRequisitionRequestWrapper).OrderLines != null && (this.SharedData as CreateNewRequisitionRequestWrapper).OrderLines.Any())
            {
                (this.SharedData as CreateNewRequisitionRequestWrapper).OrderLines.ToList().ForEach(x => x.PropertyChanged += X_PropertyChanged);
                MarketPlaceItemMappedText = (this.SharedData as CreateNewRequisitionRequestWrapper).MarketPlaceItemMappedText;
                QuantityRequiredChanged();
                base.OnSelected();
            }

        }

        /// <summary>
        /// Any property change on a line, not only its quantity, triggers a full recompute of the
        /// total and the excluded count.
        /// </summary>
        private void X_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            QuantityRequiredChanged();
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
