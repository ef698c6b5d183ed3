namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvCfgIndirectEntity</summary>
	public class InvCfgIndirectFields
	{
		/// <summary>Creates a new InvCfgIndirectFields Class</summary>
		public InvCfgIndirectFields()
		{
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.Attribute field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Attribute { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.Attribute))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.CliCmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.CliCmpId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.CliCoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CliCoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.CliCoyId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.DstCmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DstCmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.DstCmpId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.DstCoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DstCoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.DstCoyId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.IciId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IciId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.IciId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.IsrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.IsrId))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.Rowguid))); } }
		/// <summary>Returns a new IEntityField object which represents the InvCfgIndirectEntity.SrcCoyId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrcCoyId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(FactoryClasses.EntityFieldFactory.Create(InvCfgIndirectFieldIndex.SrcCoyId))); } }

		#endregion
	}
}
