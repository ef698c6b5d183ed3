namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselInventoryForOrderRow
	{
		/// <summary>CTor</summary>
		public VesselInventoryForOrderRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string BaseSupplierUnitCost { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CatalogItemSourceId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CatalogueId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CatalogueItemId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CatalogueName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DglDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> ExtraStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> LastPurchaseCost { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string BelvitoCategoryId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ModelName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string MunId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> NewQty { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> PartHasImage { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> PendingOrders { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> PilEstPrice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PtrId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PtrName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PvcName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> ReconditionedQty { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> ReqOprMin { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> ReqTechMin { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Suppliers { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> VivCritical { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> VivDangerousGoods { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivDrawingPos { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivMakersRef { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivMaxReorderLevel { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivMaxStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivMinStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> VivOperational { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivOperationalMinStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivPlateSheetNumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivRecommendedRob { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivRob { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> VivTechnical { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> VivTechnicalMinStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VlkIdCatalogSource { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselInventorySearchProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselInventorySearchProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string CatalogueId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CatalogueItemId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CatalogueName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DrawingPosition { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> EstimatedPrice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsCertificateRequired { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsConsumable { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsCritical { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsDangerousGoods { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsSharedSpare { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string MakerReference { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> MappedComponentCount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string MeasurementUnitId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> MinimumStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> NewStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OperationalImpactDesc { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OperationalImpactName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> OperationalMinStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PartId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> PendingSparesCount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PlateSheetNumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PtrId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> ReconditionedStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> RemainingOnBoard { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Suppliers { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalAllocatedQuantity { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> UsedStock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VivName { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselLookupSearchProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselLookupSearchProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AccountingCompanyId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ManagementEndDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ManagementStartDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ResponsibleOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ResponsibleOfficeId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string TechnicalOfficeId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string TechnicalOfficeName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselManagementId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselManagementOfficeTypeDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> VesselManagementPurchasingDateEnd { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> VesselManagementPurchasingDateStart { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselName { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselMillionExpHrsProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselMillionExpHrsProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public System.Nullable<int> AvgCrew { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> AvgPax { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> MexpHrsCrw { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> MexpHrsPax { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalDays { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselOrderSearchProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselOrderSearchProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AccId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> ApplicableForDryDock { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CertificateStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ChdDesc { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CoyId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ExpectedDeliveryPort { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FreightOrderNumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> HasDefectsMapped { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> HasLinks { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsComponentActive { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsComponentDeleted { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdDateEntered { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdDateExpectDelivery { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdDateReceived { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderPriority { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrdId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdOrderDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrdOrderNo { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrdStage { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ParentComponentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ReceivedAtPort { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> RequisitionDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SystemAreaId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string UserName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string UserRole { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselOrdersProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselOrdersProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AccId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CertificateStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ChdDesc { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CoyId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ExpectedDeliveryPort { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FreightOrderNumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdDateEntered { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdDateExpectDelivery { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdDateReceived { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderPriority { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrderType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrdId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> OrdOrderDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrdOrderNo { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string OrdStage { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ParentComponentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ReceivedAtPort { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> RequisitionDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SystemAreaId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselSearchProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselSearchProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AuxCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CallSign { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Client { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CoyId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CurrentFleetManager { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> DeadWeight { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string EffectiveGroupClient { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FleetName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FleetSuperintendant { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> LeftManagementDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ManagementEstendDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ManagementEststartDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ManagementStartDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ManagementType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> ManagementTypeSequence { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> OnBoardCrewCount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PrimaryAccountContact { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PrimaryClassSociety { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string RegisteredOwner { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string TechnicalOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<double> Tonnage { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecord { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselFlag { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselImonumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselLocationCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselSize { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselStatusId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VtgId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VesselVoyageDetailByDateProjectionRow
	{
		/// <summary>CTor</summary>
		public VesselVoyageDetailByDateProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string ActivityId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ActivityName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> BerthDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string BerthStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> CurrentActivityEventDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> CurrentActivityLatDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CurrentActivityLatIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> CurrentActivityLatMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> CurrentActivityLongDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CurrentActivityLongIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> CurrentActivityLongMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> DistanceTravelled { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> EospDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string EospStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> FaopDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FaopStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> FromDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FromPortCntCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FromPortId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> FromPortIsAlertAdded { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> FromPortLatDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FromPortLatIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> FromPortLatMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> FromPortLongDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FromPortLongIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> FromPortLongMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FromPortName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsAgentAvailable { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string NextPortCntCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> NextportDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string NextPortId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> NextPortIsAlertAdded { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> NextPortLatDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string NextPortLatIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> NextPortLatMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> NextPortLongDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string NextPortLongIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> NextPortLongMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string NextPortName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PosId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PosType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ToDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ToPortCntCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ToPortId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> ToPortIsAlertAdded { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> ToPortLatDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ToPortLatIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> ToPortLatMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> ToPortLongDegree { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ToPortLongIndicator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> ToPortLongMinute { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ToPortName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> TotalDistance { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> UnBerthDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string UnBerthStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VesselId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class ViewPostedBudgetResultRow
	{
		/// <summary>CTor</summary>
		public ViewPostedBudgetResultRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AccountCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> ActualAmount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> Bcgamount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string BudgetAccountCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> BudgetAmount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Description { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsLubOil { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsPosting { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsSplitUp { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> Level { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string MasterAccountCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> AldaVanAmount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string NodeType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ParentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string TemplateId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TemplateSortOrder { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> TotalAvgAmount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> TotalHighAmount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> TotalLowAmount { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> TotalMedianAmount { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VIRSectionRatingDocumentDetailProjectionRow
	{
		/// <summary>CTor</summary>
		public VIRSectionRatingDocumentDetailProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AttachmentDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string AttachmentTitle { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CategoryName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> CloudDocumentStatus { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CloudFileName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> CreatedDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DatId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DctId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> DocumentType { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string EttId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ImageTypeDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IncludeInReport { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsCoverPhotograph { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsDestSync { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Originator { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SdlId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SecId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SectionName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> SectionSequence { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SourceId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SsmId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public byte[] ThbFileData { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ThbId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> TransferToOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VisId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VlkId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VsdId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string VseId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WebAddress { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VOfficeRow
	{
		/// <summary>CTor</summary>
		public VOfficeRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string CmpAddr { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpAuxcode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpEmail { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpFax { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpHeadOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public byte CmpIso9000 { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpLocalOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpLocCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpMobile { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpNote { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpPostCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpRatingId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpState { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpTelephone { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpTelex { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpTown { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpUpdatedBy { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.DateTime CmpUpdatedOn { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpWww { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CntId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VOwnerRow
	{
		/// <summary>CTor</summary>
		public VOwnerRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string CmpAddr { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpAuxcode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpEmail { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpFax { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpHeadOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public byte CmpIso9000 { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpLocalOffice { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpLocCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpMobile { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpNote { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpPostCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpRatingId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpState { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpTelephone { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpTelex { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpTown { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpUpdatedBy { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.DateTime CmpUpdatedOn { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CmpWww { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CntId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VoyageEmissionReportProjectionRow
	{
		/// <summary>CTor</summary>
		public VoyageEmissionReportProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string VoyageEmission { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class VPortdetailRow
	{
		/// <summary>CTor</summary>
		public VPortdetailRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string CntDesc { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CntId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PrtId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PrtName { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class WorkAndRestCrewListProjectionRow
	{
		/// <summary>CTor</summary>
		public WorkAndRestCrewListProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string AssignedTeamName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CrewIdTp { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string CrwId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> EndDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string FirstName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsActive { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsSyncedCrewMember { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string LastName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string MiddleName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string RankChangeMessage { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string RankDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string RankId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> RankSequenceNumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string RankShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SetId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> StartDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string SvlId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WrkId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class WorkBasketStatisticProjectionRow
	{
		/// <summary>CTor</summary>
		public WorkBasketStatisticProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string Label { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> SortOrder { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> StatCount { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class WorkFlowListProjectionRow
	{
		/// <summary>CTor</summary>
		public WorkFlowListProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string CreatedBy { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> CreatedDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ModuleIdentifier { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ModuleName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> SortIndex { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string UpdatedBy { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> UpdatedDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkFlowId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkFlowMaintainerModuleId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkFlowName { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class WorkOrderHistoryProjectionRow
	{
		/// <summary>CTor</summary>
		public WorkOrderHistoryProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public System.Nullable<System.DateTime> ClosedDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> DueDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Interval { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsCritical { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsDeleted { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobTypeDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobTypeShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> NoOfDays { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PgrId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PstId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PtrParentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PwhId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ResponsibleRankDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ResponsibleRankShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> WocompleteDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkOrderClass { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkOrderId { get; set; }
	}
	/// <summary>Row data object, which contains the fields of the row it represents. </summary>
	[System.Serializable()]
	public class WorkOrderHistorySearchProjectionRow
	{
		/// <summary>CTor</summary>
		public WorkOrderHistorySearchProjectionRow()
		{
		}
		
		/// <summary>Row field getter/setter. </summary>
		public string CbtId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ClassCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> ClosedDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ComponentName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DepartmentShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> DueDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string DwoId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string EquipmentCategoryName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> HasAttachments { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string Interval { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsComponentActiveWhileRwd { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsCritical { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsDeleted { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<bool> IsOffHireLinked { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobName { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobTypeDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string JobTypeShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> NoOfDays { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PgrId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PjlId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PstId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PtrParentId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string PwhId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ResponsibleRankDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string ResponsibleRankShortCode { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> RunningHours { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<decimal> TotalHours { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<int> TotalRecords { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public System.Nullable<System.DateTime> WocompleteDate { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkOrderClass { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkOrderClassId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkOrderId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkOrderIndicationTypeId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkPlanningId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkPlanningJobNumber { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WorkPlanningStatusId { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WotypeDescription { get; set; }
        /// <summary>Row field getter/setter. </summary>
        public string WotypeShortCode { get; set; }
	}
}
