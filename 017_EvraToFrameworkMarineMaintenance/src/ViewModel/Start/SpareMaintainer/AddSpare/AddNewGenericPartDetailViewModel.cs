/*
 * Backs the form for entering a new generic spare part. It wraps one GenericSpareDetailsViewModel
 * and fills three bound lookup lists (dangerous goods, measurement units and part types) from the
 * vessel and orders data services. Refresh gives all three loaders one fresh cancellation token
 * and runs them in parallel. Each loader keeps the busy counter balanced and ignores cancellation.
 * Edits in the wrapped details are passed on through ValueChanged, which lets a hosting dialog
 * re-check its commands. Validate combines this object's rules with those of the details, and
 * Cleanup releases the children, the lists and both callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddSpare
{
    /// <summary>
    /// Adds new spare details
    /// </summary>
    public class AddNewGenericPartDetailViewModel : BaseViewModel
    {
        #region delegates

        /// <summary>
        /// Class level delegate
        /// </summary>
        public Action ValueChanged;

        /// <summary>
        /// Close pop up delegate
        /// </summary>
        public Action ClosePopup;

        #endregion

        /// <summary>
        /// Private variable
        /// </summary>
        private GenericSpareDetailsViewModel _partDetails;
        /// <summary>
        /// Filled by GetDangerousGoods. If that load is cancelled, the list keeps its previous
        /// value, which is null before the first load.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _dangerousGoods;
        /// <summary>
        /// Filled by GetMeasurementUnits. After loading, the entry whose Identifier is "serv" is
        /// removed.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _unitList;
        /// <summary>
        /// Filled by GetPartTypeList with maintenance attributes of the JobPartt lookup code only.
        /// </summary>
        private System.Collections.Generic.List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> _partTypeList;

        /// <summary>
        /// Part details
        /// </summary>
        public GenericSpareDetailsViewModel PartDetails
        {
          get
          {
            return this._partDetails;
          }
          // The setter goes through the base Set helper with a property expression, so the change
          // notification carries the name "PartDetails" without a string literal.
          set
          {
            (this).Set((System.Linq.Expressions.Expression<Func<GenericSpareDetailsViewModel>>) (() => this.PartDetails), ref this._partDetails, value);
          }
        }

        /// <summary>
        /// Dangerous goods list.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> DangerousGoods
        {
          get
          {
            return this._dangerousGoods;
          }
          set
          {
            this.Set<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>((System.Linq.Expressions.Expression<Func<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>>) (() => this.DangerousGoods), ref this._dangerousGoods, value);
          }
        }

        /// <summary>
        /// Measurement unit list
        /// </summary>
        public System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> UnitList
        {
          get
          {
            return this._unitList;
          }
          set
          {
            this.Set<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>((System.Linq.Expressions.Expression<Func<System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>>>) (() => this.UnitList), ref this._unitList, value);
          }
        }

        /// <summary>
        /// Part type list
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> PartTypeList
        {
          get
          {
            return this._partTypeList;
          }
          set
          {
            this.Set<System.Collections.Generic.List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>>((System.Linq.Expressions.Expression<Func<System.Collections.Generic.List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>>>) (() => this.PartTypeList), ref this._partTypeList, value);
          }
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        public AddNewGenericPartDetailViewModel()
          : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
          // The design-time path fills sample data. Outside design mode the constructor returns
          // here and leaves PartDetails null, which is why Validate checks for null.
          if (!this.IsInDesignMode)
            return;
          GenericSpareDetailsViewModel parent = new GenericSpareDetailsViewModel(new EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareDetails()
          {
            VivId = "GLAS00084658",
            VesselInventoryName = "Exhaust valve stud",
            MakerReferenceNumber = "A1242605400123156489",
            PlateSheetNumber = " P90101-0181-125",
            DrawingPosition = " P90101-0181-125",
            Comments = "Spare part",
            MeasurementUnit = "GLAS00000001",
            IsCritical = true,
            IsCertificateRequired = true,
            CertificateName = "Certificate",
            IsDangerousGoods = true,
            DangerousGoods = "Flammable",
            DglId = "GLAS00000001",
            TechnicalMinimumStock = new int?(5),
            OperationalMinimumStock = new int?(4),
            MinimumReorderLevel = new int?(5),
            RecommendedROB = new int?(6),
            MappedComponents = new List<EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareMappedComponentDetails>()
      {
        new EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareMappedComponentDetails()
        {
          ComponentName = "ME Alpha Lubricator Booster Pump No.1 & El.Motor",
          ComponentType = "BO 0 510 525 006",
          NumberFitted = new int?(4),
          SystemAreaName = "Main Propulsion Engine"
        }
      },
            AlternativePartNumberDetails = new List<EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareAlternativePartNumber>()
      {
        new EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareAlternativePartNumber() { MlaId = "1", ApnValue = "11" },
        new EvraTo.Contracts.Custom.SpareMaintainer.GenericSpareAlternativePartNumber() { MlaId = "2", ApnValue = "11" }
      }
          }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
          // QuantityRequired is set on the wrapper after construction, not through the contract
          // object passed to the constructor.
          parent.QuantityRequired = new int?(5);
          this.PartDetails = parent;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public AddNewGenericPartDetailViewModel(INavigationContext context)
          : base(context)
        {
          // At runtime the details start empty. Their OnValueChanged is routed to
          // RaiseValueChanged so that any edit reaches the subscriber of ValueChanged.
          this.PartDetails = new GenericSpareDetailsViewModel(this.NavigationContext)
          {
            OnValueChanged = (Action) (() => this.RaiseValueChanged())
          };
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
          // Starts true so that a missing PartDetails does not fail validation by itself.
          bool isValid = true;
          if (this.PartDetails != null)
            isValid = ((BaseViewModel) this.PartDetails).Validate();
          // The non-short-circuit & makes base.Validate run even when the details fail, so both
          // sets of errors are produced. For example, details false and base true gives false,
          // with base validation still done.
          return base.Validate() & isValid;
        }

        /// <summary>
        /// Refresh
        /// </summary>
        /// <returns></returns>
        public async Task Refresh()
        {
          // The previous token is released before a new one is created, so all three loaders below
          // share the same new token.
          this.ReleaseCurrentCancelationToken();
          CancellationToken token = this.CreateCurrentCancelationToken();
          // WhenAll completes only when all three loads finish. Cancellation is caught inside each
          // loader, so a cancelled refresh completes normally, while any other exception is passed
          // on to the caller.
          await Task.WhenAll(this.GetDangerousGoods(token), this.GetMeasurementUnits(token), this.GetPartTypeList(token));
        }

        /// <summary>
        /// Get Dangerous Goods
        /// </summary>
        /// <returns></returns>
        private async Task GetDangerousGoods(CancellationToken cancelToken)
        {
          // AddIsBusy is matched by RemoveIsBusy in finally, so the busy count is restored on
          // success, cancellation or error.
          this.AddIsBusy();
          try
          {
            this.DangerousGoods = await this.VMService.DataService.VesselServiceCoreAPI.GetDangerousGoodsType(cancelToken);
          }
          catch (OperationCanceledException)
          {
          }
          finally
          {
            this.RemoveIsBusy();
          }
        }

        /// <summary>
        /// Get Measurement Units
        /// </summary>
        /// <returns></returns>
        private async Task GetMeasurementUnits(CancellationToken cancelToken)
        {
          this.AddIsBusy();
          try
          {
            // Passes null as the first argument and forwards the token.
            this.UnitList = await this.VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList((string) null, cancelToken);
          }
          catch (OperationCanceledException)
          {
          }
          finally
          {
            this.RemoveIsBusy();
          }
          // This runs after the busy count is restored, and it also runs after a cancelled load,
          // in which case it works on the previous list. Example: a list with identifiers kg,
          // serv, pcs becomes kg, pcs.
          if (this.UnitList != null && this.UnitList.Any<EvraTo.DataServices.Shared.Contracts.Common.Lookup>())
          {
            EvraTo.DataServices.Shared.Contracts.Common.Lookup lookup = this.UnitList.FirstOrDefault<EvraTo.DataServices.Shared.Contracts.Common.Lookup>((Func<EvraTo.DataServices.Shared.Contracts.Common.Lookup, bool>) (x => x.Identifier == "serv"));
            // Only the first match is removed. A list with no "serv" entry is left unchanged.
            if (lookup != null)
              this.UnitList.Remove(lookup);
          }
        }

    /// <summary>
    /// Gets part type list.
    /// </summary>
    private async Task GetPartTypeList(CancellationToken token)
    {
      this.AddIsBusy();
      try
      {
        // Asks for one lookup code only, so PartTypeList holds just the JobPartt attributes.
        this.PartTypeList = await this.VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new System.Collections.Generic.List<MaintenanceAttributeLookupCode>() { MaintenanceAttributeLookupCode.JobPartt }, token);
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
    }

    public void SetSave()
        {
        }

        /// <summary>
        /// Call back
        /// </summary>
        private void RaiseValueChanged()
        {
          // Copying the delegate to a local means it cannot become null between the null check and
          // the call.
          Action valueChanged = this.ValueChanged;
          if (valueChanged == null)
            return;
          valueChanged();
        }

        /// <summary>
        /// Clean up
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up before its field is cleared. The lists are emptied and
            // released, and both callbacks are set to null so subscribers are no longer
            // referenced. base.Cleanup runs last.
            if (_partDetails != null)
            {
                _partDetails.Cleanup();
                _partDetails = null;
            }
            if (_unitList != null)
            {
                _unitList.Clear();
                _unitList = null;
            }
            if (_partTypeList != null)
            {
                _partTypeList.Clear();
                _partTypeList = null;
            }
            if (_dangerousGoods != null)
            {
                _dangerousGoods.Clear();
                _dangerousGoods = null;
            }
            if (this.ValueChanged != null)
            {
                this.ValueChanged = (Action)null;
            }
            this.ClosePopup = (Action)null;
            base.Cleanup();
        }
    }
}
