namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesstatusEntity</summary>
	public class VesstatusFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every read creates a new field object through the factory, so per-query settings on
			// one instance do not leak into later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssAvailableForCmo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssAvailableForCmo
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssAvailableForCmo);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssIsactivestatus</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssIsactivestatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssIsactivestatus);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssName
		{
			// The cast to EntityField2 is unchecked at compile time. A mismatch in the factory's
			// return type fails at run time on first access.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssName);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssNeedElevatedAccess</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssNeedElevatedAccess
		{
			// Only the VesstatusFieldIndex member decides the column. The property name is not
			// used for the mapping.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssNeedElevatedAccess);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VssUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesstatusFieldIndex.VssUpdatedOn);}
		}				
	}
}
