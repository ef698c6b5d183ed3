namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewContractSigningManagerEntity</summary>
	public class CrewContractSigningManagerFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.CmpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.CmpId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.Rowguid)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.ScmActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmActive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.ScmActive)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.ScmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.ScmId)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.ScmTitle field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.ScmTitle)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.ScmUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.ScmUpdatedBy)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.ScmUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScmUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.ScmUpdatedOn)))); } }
		/// <summary>Returns a new IEntityField2 object for the CrewContractSigningManagerFieldIndex.UsrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.CrewContractSigningManagerFieldIndex.UsrId)))); } }
		#endregion
	}
}
