namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAndRestMasterListEntity</summary>
	public class WorkAndRestMasterListFields
	{
		/// <summary>Creates a new Active field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active
		{
			// Each read calls the factory again, so every access yields a separate field instance;
			// filters and sort clauses built from one read do not share state with another.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.Active);}
		}
		
		/// <summary>Creates a new AppId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.AppId);}
		}
		
		/// <summary>Creates a new CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId and CrwIdTp are distinct fields with their own indexes, so a predicate on one
			// never matches rows through the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.CrwIdTp);}
		}
		
		/// <summary>Creates a new RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in all three field classes, but each resolves through its own
			// entity's index enum, so the fields are not interchangeable across entities.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.SetId);}
		}
		
		/// <summary>Creates a new VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId here and VesId in WorkAndRestRegimeDatesFields come from different index
			// enums; a join between the two entities needs both fields named explicitly.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new WkrIsCrwHrsExternal field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WkrIsCrwHrsExternal
		{
			// The property name must stay in step with the WorkAndRestMasterListFieldIndex member
			// it passes, since the factory resolves the field by that index alone.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WkrIsCrwHrsExternal);}
		}
		
		/// <summary>Creates a new WrkEnd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkEnd
		{
			// WrkStart and WrkEnd are separate fields; a range condition needs a predicate on
			// each.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WrkEnd);}
		}
		
		/// <summary>Creates a new WrkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WrkId);}
		}
		
		/// <summary>Creates a new WrkRemark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkRemark
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WrkRemark);}
		}
		
		/// <summary>Creates a new WrkStart field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkStart
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WrkStart);}
		}
		
		/// <summary>Creates a new WrkUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WrkUpdatedBy);}
		}
		
		/// <summary>Creates a new WrkUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WrkUpdatedOn
		{
			// The cast to EntityField2 relies on the factory returning that type for this index;
			// any other type makes the getter throw InvalidCastException.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(WorkAndRestMasterListFieldIndex.WrkUpdatedOn);}
		}
	}
}
