/*
 * Bundles what the landing-form screens pass to one another: vessel and form ids, item lists,
 * search filters, component details and two callbacks. It derives from BaseViewModel, but only the
 * landing port details and the landing agent company id and name go through the base Set helper.
 * Every other member is a plain auto-property or public field that stores what it is given.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.LandingForm;
using EvraTo.Contracts.Custom.PortPlanning;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm
{
    public class LandingFormNavigationParameter : BaseViewModel
    {
        /// <summary>
        /// Public delegate fields, not events: they start null, any holder of the object can
        /// replace or invoke them, and invoking one while null throws, so an invoker needs a null
        /// check.
        /// </summary>
        public Action FilterChanged;
        public Action<PortPlanningReport> OnPortCallSelected;
        public UserMenuItem SelectedVessel { get; set; }
        public string ParentId { get; set; }
        public string VesselId { get; set; }
        public string LfdId { get; set; }
        /// <summary>
        /// The explicit false and null initialisers here and below match the defaults C# gives
        /// anyway.
        /// </summary>
        public bool IsNavigationFromDifferentView { get; set; } = false;
        public string LandingFormTitle { get; set; }
        public object LandingFormItem { get; set; }
        public string SelectedPortName { get; set; }
        public string SelectedCountryName { get; set; }
        public string SelectedCountryCode {  get; set; }
        public DateTime? ReceivedDate { get; set; }
        public bool IsInViewMode { get; set; }
        public bool CreateReceiveForm { get; set; } = false;
        public object ReceiveItems { get; set; }
        public object LocationDetails { get; set; }
        /// <summary>
        /// Quantities are nullable ints, so null means no value was given, which is distinct from
        /// zero.
        /// </summary>
        public int? LandedQuantity { get; set; }
        public string ItemName { get; set; }
        public List<LandingFormItemDetail> LandingItems { get; set; }
        public int? ReceivedQuantity { get; set; }
        public object AddedIncorrectItems { get; set; } = null;
        public object AddedDamagedGoods { get; set; } = null;
        public List<LandingFormItemDetail> AddedSpares { get; set; }
        public bool GetLandingFormsWithPort { get; set; } = false;
        public bool GetLandingFormsWithoutPort { get; set; } = false;
        public string SearchText { get; set; }
        public List<string> StatusIds { get; set; }
        public List<string> TypeIds { get; set; }
        public ReceiveComponentAction ComponentAction { get; set; }
        public string ComponentName { get; set; }
        public string ComponentClassCode { get; set; }
        public DateTime? ComponentWarrantyDate { get; set; }
        public string ComponentModel { get; set; }
        public string ComponentMaker { get; set; }
        public string ComponentPosition { get; set; }
        public bool IsComponentActive { get; set; }
        public string LandingFormReferenceNumber { get; set; }
        public string LandingReason { get; set; }
        public string PopupTitle { get; set; }
        public bool IsOpenExpectedItemsReturnPopup { get; set; }
        public List<string> SupplierIds { get; set; }
        /// <summary>
        /// Tri-state: null is a third value alongside true and false, so these cannot be read as
        /// plain bools without deciding what null means.
        /// </summary>
        public bool? IsAllStatusSelected { get; set; }
        public bool? IsAllTypeSelected { get; set; }
        public string LandingTypeId { get; set; }
        public bool IsReceivePort { get; set; }

        private object _landingPortDetails;

        public object LandingPortDetails
        {
            get => _landingPortDetails;
            set
            {
                // Set takes a lambda naming the property and the backing field by ref, so the base
                // helper writes the field itself.
                Set(() => LandingPortDetails, ref _landingPortDetails, value);
            }
        }

        private string _landingAgentCmpId;

        public string LandingAgentCmpId
        {
            get => _landingAgentCmpId;
            set
            {
                Set(() => LandingAgentCmpId, ref _landingAgentCmpId, value);
            }
        }

        private string _landingAgentCmpName;

        public string LandingAgentCmpName
        {
            get => _landingAgentCmpName;
            set
            {
                Set(() => LandingAgentCmpName, ref _landingAgentCmpName, value);
            }
        }
        /// <summary>
        /// Starts null rather than as an empty list, so readers must check before iterating.
        /// </summary>
        public List<LandingFormItemDetail> AddedComponents { get; set; } = null;
        public string VesselName { get; set; }
    }
}
