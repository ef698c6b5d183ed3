/*
 * Gives callers a static EntityField2 property for each field of PpmCbmTaskEntity. Each getter
 * calls EntityFieldFactory.Create with the matching PpmCbmTaskFieldIndex member and casts what
 * comes back. The class stores nothing and requires no order of calls. The PgtId and PjcId fields
 * come from the same enum as the Cbt fields, so all of them belong to this entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmCbmTaskEntity</summary>
	public class PpmCbmTaskFields
	{
		/// <summary>
		/// CbtDeleted gets no special treatment here. It affects query results only when the caller
		/// puts it into a filter.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtShowExternalReport { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtShowExternalReport);}}
		/// <summary>
		/// CbtTask and CbtTaskDescription are distinct enum members. Choosing the wrong one at a
		/// call site still compiles but reads the other field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtTask { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtTask);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtTaskDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtTaskDescription);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CbtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.CbtUpdatedOn);}}
		/// <summary>
		/// PgtId and PjcId pass PpmCbmTaskFieldIndex members. In a join they stand for this
		/// entity's side, and the other side must come from that entity's own field class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.PgtId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.PjcId);}}
		/// <summary>
		/// Rowguid here is tied to PpmCbmTaskFieldIndex, so it is separate from the Rowguid
		/// properties in the other classes.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmTaskFieldIndex.Rowguid);}}
	}
}
