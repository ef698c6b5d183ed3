using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'InspectionTypeListProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class InspectionTypeListProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="InspectionTypeListProjectionRow"/> class.</summary>
		public InspectionTypeListProjectionRow()
		{
		}
		/// <summary>Gets / sets field ApplicableForOffice</summary>
		public Nullable<System.Boolean> ApplicableForOffice { get;set; }
		/// <summary>Gets / sets field ApplicableForShipStaff</summary>
		public Nullable<System.Boolean> ApplicableForShipStaff { get;set; }
		/// <summary>Gets / sets field ApplicableForThirdParty</summary>
		public Nullable<System.Boolean> ApplicableForThirdParty { get;set; }
		/// <summary>Gets / sets field DefaultInterval</summary>
		public Nullable<System.Int32> DefaultInterval { get;set; }
		/// <summary>Gets / sets field HasMappedQuestions</summary>
		public Nullable<System.Boolean> HasMappedQuestions { get;set; }
		/// <summary>Gets / sets field HasOverallSummary</summary>
		public Nullable<System.Boolean> HasOverallSummary { get;set; }
		/// <summary>Gets / sets field Ial_Id_DefInterval</summary>
		public System.String IalIdDefInterval { get;set; }
		/// <summary>Gets / sets field Ial_Id_InitialInterval</summary>
		public System.String IalIdInitialInterval { get;set; }
		/// <summary>Gets / sets field Ial_Id_InspectionRequiredDateType</summary>
		public System.String IalIdInspectionRequiredDateType { get;set; }
		/// <summary>Gets / sets field InitialInterval</summary>
		public Nullable<System.Int32> InitialInterval { get;set; }
		/// <summary>Gets / sets field InspectionType</summary>
		public System.String InspectionType { get;set; }
		/// <summary>Gets / sets field InspectionTypeId</summary>
		public System.String InspectionTypeId { get;set; }
		/// <summary>Gets / sets field IsAuditType</summary>
		public Nullable<System.Boolean> IsAuditType { get;set; }
		/// <summary>Gets / sets field IsInternalType</summary>
		public Nullable<System.Boolean> IsInternalType { get;set; }
		/// <summary>Gets / sets field IsNextDueDateEditable</summary>
		public Nullable<System.Boolean> IsNextDueDateEditable { get;set; }
		/// <summary>Gets / sets field IsRequiredNextDueDate</summary>
		public Nullable<System.Boolean> IsRequiredNextDueDate { get;set; }
		/// <summary>Gets / sets field SortOrder</summary>
		public Nullable<System.Int32> SortOrder { get;set; }
		/// <summary>Gets / sets field Vrp_Abbr</summary>
		public System.String VrpAbbr { get;set; }
		/// <summary>Gets / sets field Vrp_ApplicableFor</summary>
		public System.String VrpApplicableFor { get;set; }
		/// <summary>Gets / sets field Vrp_Other1</summary>
		public Nullable<System.Int32> VrpOther1 { get;set; }
		/// <summary>Gets / sets field Vrp_Other2</summary>
		public Nullable<System.Int32> VrpOther2 { get;set; }
		/// <summary>Gets / sets field Vrp_Other3</summary>
		public System.String VrpOther3 { get;set; }
		/// <summary>Gets / sets field Vrp_Type2</summary>
		public Nullable<System.Int32> VrpType2 { get;set; }
		/// <summary>Gets / sets field Vrp_Type3</summary>
		public System.String VrpType3 { get;set; }
	}
}
