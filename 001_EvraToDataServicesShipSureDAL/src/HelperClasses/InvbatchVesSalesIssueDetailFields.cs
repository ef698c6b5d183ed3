namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvbatchVesSalesIssueDetailEntity</summary>
	public class InvbatchVesSalesIssueDetailFields
	{
		/// <summary>Creates a new InvbatchVesSalesIssueDetailFields Class</summary>
		public InvbatchVesSalesIssueDetailFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsdCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsdCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsdDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdDescription { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsdDescription))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsdId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsdUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedBy))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsdUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsdUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedOn))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsmId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.BsrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.BsrId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.InvId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.InvId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvbatchVesSalesIssueDetailEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvbatchVesSalesIssueDetailFieldIndex.Rowguid))); } }

		#endregion
	}
}
