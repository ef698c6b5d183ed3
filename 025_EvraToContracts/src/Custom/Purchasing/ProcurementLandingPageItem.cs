/*
 * Holds one row of a procurement summary. The row carries ids for itself and its accounting
 * company, a description, a vessel position, and a long set of integer counters. The counters
 * split orders, invoices and contracts by status, stage, type, priority and equipment category,
 * and the row also holds management dates. Every counter is a non-nullable int, so one that is not
 * filled reads 0. SummaryListType, an enum from the shared enumerations, gives the row's list
 * type; the response wrapper carries the same enum.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class ProcurementLandingPageItem
    {
        /// <summary>
        /// Members are serialized under their property names, so renaming any property here changes
        /// the field name that clients see.
        /// </summary>
        [DataMember]
        public UserMenuItemType SummaryListType { get; set; }

        [DataMember]
        public string WelnerenId { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int InvoiceCount { get; set; }

        [DataMember]
        public int DisputedInvoiceCount { get; set; }

        /// <summary>
        /// IsNextPositionAvailable is set separately from VesselNextPosition and nothing in this
        /// class links them, so readers should check both before using the position.
        /// </summary>
        [DataMember]
        public bool IsNextPositionAvailable { get; set; }

        [DataMember]
        public VesselPosition VesselNextPosition { get; set; }

        [DataMember]
        public int ConfirmedOrderCount { get; set; }

        [DataMember]
        public int NonConfirmedOrderCount { get; set; }

        [DataMember]
        public int OverDueOrderCount { get; set; }

        [DataMember]
        public int AuthorisePendingOrderCount { get; set; }

        [DataMember]
        public int OpenOrderCount { get; set; }

        [DataMember]
        public int HoldOrderCount { get; set; }

        [DataMember]
        public int CancelOrderCount { get; set; }

        [DataMember]
        public int CloseOrderCount { get; set; }
        
        /// <summary>
        /// OrderCount is a field in its own right; this class does not sum it from the status,
        /// stage, type or priority counters, so it holds whatever total the producer stored.
        /// </summary>
        [DataMember]
        public int OrderCount { get; set; }

        [DataMember]
        public int RequisitionStageOrderCount { get; set; }

        [DataMember]
        public int EnquiryStageOrderCount { get; set; }

        [DataMember]
        public int AuthEnquiryStageOrderCount { get; set; }

        [DataMember]
        public int PurchaseOrderStageOrderCount { get; set; }

        [DataMember]
        public int FreightOrderStageOrderCount { get; set; }

        [DataMember]
        public int MaterialsTypeOrderCount { get; set; }

        [DataMember]
        public int ServicesTypeOrderCount { get; set; }

        [DataMember]
        public int SparesTypeOrderCount { get; set; }

        [DataMember]
        public int ConsumablesTypeOrderCount { get; set; }

        [DataMember]
        public int LocalPriorityOrderCount { get; set; }

        [DataMember]
        public int UrgentPriorityOrderCount { get; set; }

        [DataMember]
        public int NormalPriorityOrderCount { get; set; }

        [DataMember]
        public int FastTrackPriorityOrderCount { get; set; }

        [DataMember]
        public int TrackedOrderCount { get; set; }

        [DataMember]
        public int AdditionalInfoReqOrderCount { get; set; }

        [DataMember]
        public int DefectiveOrdersCount { get; set; }

        [DataMember]
        public int EquipCategoryIsmCriticalSysCount { get; set; }

        [DataMember]
        public int EquipCategorySafetyCriticalSysCount { get; set; }

        [DataMember]
        public int EquipCategoryEnvCriticalSysCount { get; set; }

        [DataMember]
        public int EquipCategoryBusinessCriticalSysCount { get; set; }

        [DataMember]
        public int EquipCategoryOthersCount { get; set; }

        [DataMember]
        public int AccrualsAdjAuthPendingOrderCount { get; set; }

        [DataMember]
        public int DryDockOrderCount { get; set; }

        [DataMember]
        public int AllContractsCount { get; set; }

        [DataMember]
        public int DueEndDateContractsCount { get; set; }

        [DataMember]
        public int PendingAuthContractCount { get; set; }

        /// <summary>
        /// The management dates are nullable, so an unknown start, end or estimated end date stays
        /// null. HasVesselLeftManagement is a separate bool and is not derived from these dates
        /// here.
        /// </summary>
        [DataMember]
        public DateTime? ManagementStartDate { get; set; }

        [DataMember]
        public DateTime? ManagementEndDate { get; set; }

        [DataMember]
        public bool HasVesselLeftManagement { get; set; }

        [DataMember]
        public DateTime? ManagementEstEndDate { get; set; }

        [DataMember]
        public int ProformaAuthCount { get; set; }
        
        [DataMember]
        public string VesTypeDesc { get; set; }

        [DataMember]
        public int FOPendingAuthCount { get; set; }
    }
}
