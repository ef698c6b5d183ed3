/*
 * Runs the receive-quantity step of a goods-receipt wizard. It holds the editable order-line rows,
 * keeps two "select all" header flags in step with them, checks the received date and the selected
 * lines, and on GoNext copies the rows into the shared wizard data. Row events call
 * RaiseCommandChanged, which works out both flags again from the rows; setting a flag from the
 * view pushes it down to the rows. GoNext first removes entries written by an earlier pass, so
 * calling it again replaces them rather than adding duplicates. Service orders skip the date rule
 * and take their date from SharedData in OnSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
	public class EntityReceiveQuantityWizardStepViewModel : WizardStepViewModel<EntityGoodsReceiptWrapper>
	{
		private EntityGoodReceiptPartEditableCollection _parts;
		public EntityGoodReceiptPartEditableCollection Parts
		{
			get
			{
				return _parts;
			}
			set
			{
				Set(() => Parts, ref _parts, value);
			}
		}

		private DateTime? _deliveryDate; // Wizard data
		public DateTime? DeliveryDate
		{
			get
			{
				return _deliveryDate;
			}
			set
			{
				// Set returns true only when the value changes. Only then is the date copied to
				// the rows, the step marked dirty and the header flags worked out again.
				if (Set(() => DeliveryDate, ref _deliveryDate, value))
				{
					if (Parts != null)
					{
						Parts.DeliveryDate = DeliveryDate;
					}
					AddIsDirty();
					RaiseCommandChanged();
				}
			}
		}

		private bool _isReceivedAll;
		public bool IsReceivedAll
		{
			get
			{
				return _isReceivedAll;
			}
			set
			{
				var result = Set(() => IsReceivedAll, ref _isReceivedAll, value);
				// Runs only on a real change and only when there are rows. Unless it is a service
				// order, selecting fills each enabled row with its outstanding quantity, and
				// deselecting clears it to null. For example, ordered 10 and previously received 4
				// gives 6. A null previous quantity counts as 0.
				if (result && Parts != null && Parts.Any())
				{
					bool isSelectAll = this.IsReceivedAll;
					Parts.ToList().Where(y => y.IsGoodsReceiptEnable).ToList().ForEach(x => {
						x.IsSelect = isSelectAll;
						if (SharedData != null && !SharedData.IsService) {
							x.ReceivedQty = isSelectAll ? x.QuantityOrdered - x.PreviouslyReceivedQuantity.GetValueOrDefault() : (int?)null;
						}
					});
				}

			}
		}
		private bool _certificateReceivedSelectAll;
		public bool CertificateReceivedSelectAll
		{
			get
			{
				return _certificateReceivedSelectAll;
			}
			set
			{
				// Pushes the new value to the rows only when Set reports a change.
				// RaiseCommandChanged writes the backing field directly, so recomputing the flag
				// does not loop back here.
				var result = Set(() => CertificateReceivedSelectAll, ref _certificateReceivedSelectAll, value);
				if (result)
				{
					SelectAllAction();
				}
			}
		}

		private RelayCommand<EntityGoodReceiptDetailResponseViewModel> _applyDamagedQuantityCommand;
		public RelayCommand<EntityGoodReceiptDetailResponseViewModel> ApplyDamagedQuantityCommand
		{
			get
			{
				// Created lazily on first access and reused until Cleanup clears it.
				return _applyDamagedQuantityCommand
					   ?? (_applyDamagedQuantityCommand = new RelayCommand<EntityGoodReceiptDetailResponseViewModel>((selectedPart) => ApplyDamagedQuantity(selectedPart)));
			}
		}

		public EntityReceiveQuantityWizardStepViewModel(INavigationContext context, EntityGoodsReceiptWrapper sharedData
															, List<EntityGoodReceiptDetailResponseViewModel> parts
															, int stepNumber )
														: base(context, "Receive Quantity", null, sharedData, stepNumber)
		{
			Parts = new EntityGoodReceiptPartEditableCollection(NavigationContext, parts,SharedData.IsService);
			// Both hooks make the header checkboxes follow edits and single-row clicks. Only rows
			// present at construction get the SelectionChanged hook.
			Parts.OrderLineValueChanged += RaiseCommandChanged;
			Parts.ToList().ForEach(x => x.SelectionChanged += RaiseCommandChanged);
		}
		// This constructor is used only by the designer, do not use this directly as stepnumber page number is mandatory for non desiner request
		public EntityReceiveQuantityWizardStepViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Receive Quantity", null, new EntityGoodsReceiptWrapper(), 1) { }


		#region Actions-Commands

		private void ApplyDamagedQuantity(EntityGoodReceiptDetailResponseViewModel selectedPart)
		{
			// Only closes the row's action panel; no quantity is changed here.
			if (selectedPart != null)
			{
				selectedPart.IsActionsOpen = false;
			}
		}

		void RaiseCommandChanged()
		{
			if (Parts != null && Parts.Any())
			{

				// Writes the backing fields, not the setters, so nothing is pushed back to the
				// rows; the change notifications are then raised by hand. The certificate flag is
				// false when no enabled row has CertificateReceived exactly false. The received
				// flag is true when there are no enabled rows, because All over an empty sequence
				// returns true.
				_certificateReceivedSelectAll = Parts.Any(x => (x.IsGoodsReceiptEnable && x.CertificateReceived == false)) ? Parts.Where(x => x.IsGoodsReceiptEnable && x.CertificateReceived == false).All(x => x.IsCertificateSelected) : false;
				_isReceivedAll = Parts.Where(x => x.IsGoodsReceiptEnable).All(x => x.IsSelect);
				RaisePropertyChanged(() => CertificateReceivedSelectAll);
				RaisePropertyChanged(() => IsReceivedAll);
				RaiseCommandChanges();
			}
		}

		void SelectAllAction()
		{
			if (Parts != null && Parts.Any())
			{
				bool isSelectAll = this.CertificateReceivedSelectAll;

				// Rows whose CertificateReceived is null or true, and rows not selected, keep
				// their certificate checkbox.
				Parts.ToList().Where(x => x.IsGoodsReceiptEnable && x.IsSelect && x.CertificateReceived == false).ToList().ForEach(x => x.IsCertificateSelected = isSelectAll);
			}
		}


		#endregion Actions

		#region Validations

		#region Conditional Validations
		private string ReceivedDateValidation()
		{
			// Uses the local clock. For example, on 14 March a date of 28 February fails. A date
			// equal to the ledger cutoff also fails, because the check is "<=". An empty string
			// means valid.
			DateTime currentMonthDayOne = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			string result = string.Empty;
			if (!DeliveryDate.HasValue)
			{
				result = "Received date is mandatory.";
			} else if (DeliveryDate.HasValue && DeliveryDate.Value.Date < currentMonthDayOne.Date)
			{
				result = "Receipt date can only be in the current month.";
			}
			else if (DeliveryDate.HasValue && SharedData != null && SharedData.GeneralLedgerCutoffDate.HasValue && DeliveryDate.Value.Date <= SharedData.GeneralLedgerCutoffDate.Value.Date)
			{
				result = "Received date is not in open period.";
			}
			return result;
		}

		#endregion

		public override void AddStepValidations()
		{
			base.AddStepValidations();
			if (SharedData != null && !SharedData.IsService)
			{
				// The date rule is registered only for non-service receipts.
				AddPropertyValidation(() => DeliveryDate, ReceivedDateValidation);
			}
		}
		
		public override bool Validate()
		{
			// Service receipts start valid, so they may pass with no selected line; other receipts
			// need at least one selected enabled line.
			bool isValid = SharedData != null && SharedData.IsService;
			bool isPartsValid;
			if (Parts != null && Parts.Any(x => x.IsSelect && x.IsGoodsReceiptEnable))
			{
				isValid = isPartsValid = true;
				foreach (var part in Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable))
				{
					// "&=" does not short-circuit, so every selected row runs its own validation
					// and can show its errors.
					isValid &= part.Validate();
				}
				if (!isValid)
				{
					this.VMService.DialogService.AlertOnUI(MessageType.Error, "Please enter valid details for selected order line.");
				}
			}
			else if (SharedData != null && !SharedData.IsService)
			{
				this.VMService.DialogService.AlertOnUI(MessageType.Error, "Add at least one order line.");
			}
			// The single "&" ensures base.Validate runs even when the rows have already failed.
			return isValid & base.Validate() ;
		}

		#endregion

		public override void GoNext()
		{
			if (SharedData.PartList == null)
			{
				SharedData.PartList = new SpecialisedObservableCollection<EntityGoodsReceiptDetailResponseWrapper>();
			}
			else
			{
				// Drops earlier entries whose EpiId matches any current row before the rows are
				// added again.
				SharedData.PartList.RemoveRange(SharedData.PartList.Where(x => Parts.Any(y => y.EpiId == x.EpiId)));
			}
			if (!SharedData.IsService)
			{
				// Assumes validation has passed; a null DeliveryDate throws here.
				SharedData.ReceivedDate = DeliveryDate.Value;
			}
			// PartList receives every row, selected or not, with its selection state, so the rows
			// can be shown again later. GoodReceiptDetails below receives only the selected,
			// enabled rows.
			SharedData.PartList.AddRange(Parts.ToList()
														.Select(y => new EntityGoodsReceiptDetailResponseWrapper(new EntityGoodReceiptDetailResponse()
														{
															CertificateReceived = y.CertificateReceived,
															CertificateRequired = y.CertificateRequired,
															ComponentName = y.ComponentName,
															DamagedQuantity = y.DamagedQuantity,
															DrawingPosition = y.DrawingPosition,
															IncorrectItem = y.IncorrectItem,
															IsCritical = y.IsCritical,
															MakerRefNo = y.MakerRefNo,
															OrderLineId = y.OrderLineId,
															OrderLineNumber = y.OrderLineNumber,
															PackingQuality = y.PackingQuality,
															PartName = y.PartName,
															PoorQuality = y.PoorQuality,
															PatIdOrderPriority = y.PatIdOrderPriority,
															QuantityOrdered = y.QuantityOrdered,
															QuantityRequested = y.QuantityRequested,
															ReceivedDate = y.ReceivedDate,
															ReceivedQty = y.ReceivedQty,
															RemarkForDamagedQuantity = y.RemarkForDamagedQuantity,
															PsoId = y.PsoId,
															PsoDescription = y.PsoDescription,
															PsoIdOrder = y.PsoIdOrder,
															Unit = y.Unit,
															EpiId = y.EpiId,
															PartsUsedQuantity = y.PartsUsedQuantity,
															PreviouslyReceivedQuantity = y.PreviouslyReceivedQuantity,
															PreviouslyReceivedUnitPrice = y.PreviouslyReceivedUnitPrice,
															DiscountPercent = y.DiscountPercent,
															AccountId = y.Entity.AccountId,
															AccountDecription = y.Entity.AccountDecription,
															AuxiliaryCount = y.Entity.AuxiliaryCount
														}, (EntityInventoryEditableCollectionViewModel)null, NavigationContext, SharedData.IsService)
														{
															IsSelect = y.IsSelect,
															IsGoodsReceiptEnable = y.IsGoodsReceiptEnable,
															IsCertificateSelected = y.IsCertificateSelected,
															Attachments = y.Attachments,
															HasDeleteButton = true,
															HasPreloadedAttachments = true,
															TotalReceivedAmount = y.TotalReceivedAmount,
															AuxiliaryList = y.AuxiliaryList,
															DiscountedUnitPrice = y.DiscountedUnitPrice
														}).ToList());

			if (SharedData.Entity.GoodReceiptDetails == null)
			{
				SharedData.Entity.GoodReceiptDetails = new List<EntityGoodReceiptDetail>();
			}
			else
			{
				// The count is taken first, then one non-service detail is removed per pass.
				// Service-order lines are kept.
				int goodsCount = SharedData.Entity.GoodReceiptDetails.Count(x => x.IsServiceOrderLine == false);
				for (int i = 0; i < goodsCount; i++)
				{
					SharedData.Entity.GoodReceiptDetails.Remove(SharedData.Entity.GoodReceiptDetails.Where(x =>x.IsServiceOrderLine == false).FirstOrDefault());
				}

			}
			SharedData.Entity.GoodReceiptDetails.AddRange(Parts.Where(x => x.IsSelect && x.IsGoodsReceiptEnable)
														.Select(x => new EntityGoodReceiptDetail()
														{
															CertificateReceived = x.CertificateReceived.HasValue ? x.IsCertificateSelected : x.CertificateReceived,
															IncorrectItem = x.IncorrectItem,
															OrderedQuantity = x.QuantityOrdered,
															OrderLineId = x.OrderLineId,
															PoorQuality = x.PoorQuality,
															ReceivedDate = x.ReceivedDate ?? default(DateTime),
															ReceivedQuantity = x.ReceivedQty ?? default(int),
															EpiId = x.EpiId,
															PackingQuality = x.PackingQuality ?? default(int),
															ItemDamagedQty = x.DamagedQuantity,
															DamagedQtyRemark = x.RemarkForDamagedQuantity,
															IsItemRejected = x.IsRejected,
															UsedQuantity = x.PartsUsedQuantity,
															PreviouslyReceivedQuantity = x.PreviouslyReceivedQuantity.GetValueOrDefault(),
															ReceivedUnitPrice = x.PreviouslyReceivedUnitPrice,
															ReceivedTotalPrice = x.TotalReceivedAmount,

														}).ToList());
			SharedData.IsWizardStepBack = false;
		}

		protected override void OnSelected()
		{
			if (Parts != null)
			{
				// Service receipts reuse the date already held in the shared data for their rows.
				if(SharedData.IsService){
					Parts.DeliveryDate = SharedData.ReceivedDate;
				}
			}
		}

		public override void ClearStepIsDirty()
		{
			if (_parts != null)
			{
				// Clears each row's dirty state, then the collection's, then the base step's.
				if (_parts.Any()) _parts.ToList().ForEach(x => x.ClearIsDirty());
				_parts.ClearIsDirty();
			}
			base.ClearStepIsDirty();
		}
		public override void Cleanup()
		{
			if (_parts != null)
			{
				// Releases the collection and drops the command, which the getter would create
				// again if accessed later.
				_parts.Cleanup(); _parts = null;
			}
			_applyDamagedQuantityCommand = null;
			base.Cleanup();
		}
	}
}
