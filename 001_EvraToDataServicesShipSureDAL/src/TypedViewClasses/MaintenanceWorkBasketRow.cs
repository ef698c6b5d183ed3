using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'MaintenanceWorkBasket', useful for read-only lists.</summary>
	[Serializable]
	public partial class MaintenanceWorkBasketRow
	{
		/// <summary>Initializes a new instance of the <see cref="MaintenanceWorkBasketRow"/> class.</summary>
		public MaintenanceWorkBasketRow()
		{
		}
		/// <summary>Gets / sets field ActualRunTimeAverage</summary>
		public Nullable<System.Int32> ActualRunTimeAverage { get;set; }
		/// <summary>Gets / sets field Category</summary>
		public System.String Category { get;set; }
		/// <summary>Gets / sets field ComponentId</summary>
		public System.String ComponentId { get;set; }
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field DueDate</summary>
		public Nullable<System.DateTime> DueDate { get;set; }
		/// <summary>Gets / sets field EstimatedManHours</summary>
		public Nullable<System.Int32> EstimatedManHours { get;set; }
		/// <summary>Gets / sets field Frequency</summary>
		public Nullable<System.Int32> Frequency { get;set; }
		/// <summary>Gets / sets field FrequencyType</summary>
		public System.String FrequencyType { get;set; }
		/// <summary>Gets / sets field FrequencyTypeId</summary>
		public System.String FrequencyTypeId { get;set; }
		/// <summary>Gets / sets field JobId</summary>
		public System.String JobId { get;set; }
		/// <summary>Gets / sets field JobInterval</summary>
		public Nullable<System.Int32> JobInterval { get;set; }
		/// <summary>Gets / sets field JobIntervalType</summary>
		public System.String JobIntervalType { get;set; }
		/// <summary>Gets / sets field JobIntervalTypeID</summary>
		public System.String JobIntervalTypeId { get;set; }
		/// <summary>Gets / sets field JobName</summary>
		public System.String JobName { get;set; }
		/// <summary>Gets / sets field JobTypeID</summary>
		public System.String JobTypeId { get;set; }
		/// <summary>Gets / sets field LastCompletedDate</summary>
		public Nullable<System.DateTime> LastCompletedDate { get;set; }
		/// <summary>Gets / sets field Pgr_Id</summary>
		public System.String PgrId { get;set; }
		/// <summary>Gets / sets field Pst_Id</summary>
		public System.String PstId { get;set; }
		/// <summary>Gets / sets field PtrParentID</summary>
		public System.String PtrParentId { get;set; }
		/// <summary>Gets / sets field Responsibility</summary>
		public System.String Responsibility { get;set; }
		/// <summary>Gets / sets field Rowcnt</summary>
		public Nullable<System.Int64> Rowcnt { get;set; }
		/// <summary>Gets / sets field Status</summary>
		public System.String Status { get;set; }
		/// <summary>Gets / sets field TotalRecords</summary>
		public Nullable<System.Int32> TotalRecords { get;set; }
		/// <summary>Gets / sets field Type</summary>
		public System.String Type { get;set; }
		/// <summary>Gets / sets field Vsd_Id</summary>
		public System.String VesselDepartmentId { get;set; }
		/// <summary>Gets / sets field WOCompleteDate</summary>
		public Nullable<System.DateTime> WOCompleteDate { get;set; }
		/// <summary>Gets / sets field WorkOrderId</summary>
		public System.String WorkOrderId { get;set; }
	}
}
