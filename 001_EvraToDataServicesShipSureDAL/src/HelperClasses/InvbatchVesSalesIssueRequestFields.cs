namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvbatchVesSalesIssueRequestEntity</summary>
	public class InvbatchVesSalesIssueRequestFields
	{
		/// <summary>Creates a new InvbatchVesSalesIssueRequestFields Class</summary>
		public InvbatchVesSalesIssueRequestFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsmId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsrCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsrCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsrDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsrDescription))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsrId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsrUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.BsrUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.CoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.CoyId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueRequestEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueRequestFieldIndex.Rowguid))); } }

		#endregion
	}
}
