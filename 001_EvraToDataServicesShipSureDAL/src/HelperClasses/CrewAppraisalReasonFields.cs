namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalReasonEntity</summary>
	public class CrewAppraisalReasonFields
	{
		/// <summary>Creates a new CrewAppraisalReasonEntity.AprDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprDesc
		{
			// Each read calls the factory again; the getter keeps nothing between calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.AprDesc);}
		}
		
		/// <summary>Creates a new CrewAppraisalReasonEntity.AprId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprId
		{
			// The column is chosen only by the CrewAppraisalReasonFieldIndex member passed, so a
			// changed enum member silently changes what this property selects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.AprId);}
		}
		
		/// <summary>Creates a new CrewAppraisalReasonEntity.AprSeq field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprSeq
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.AprSeq);}
		}
		
		/// <summary>Creates a new CrewAppraisalReasonEntity.AprShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.AprShortCode);}
		}
		
		/// <summary>Creates a new CrewAppraisalReasonEntity.AprUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.AprUpdatedBy);}
		}
		
		/// <summary>Creates a new CrewAppraisalReasonEntity.AprUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AprUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.AprUpdatedOn);}
		}
		
		/// <summary>Creates a new CrewAppraisalReasonEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Bound through CrewAppraisalReasonFieldIndex, so it names this entity's Rowguid and
			// no other's.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewAppraisalReasonFieldIndex.Rowguid);}
		}
		
	}
}
