/*
 * Gives callers a static EntityField2 property for each field of
 * PpmcbmconditionalTriggerJobEntity. Each getter passes its PpmcbmconditionalTriggerJobFieldIndex
 * member to EntityFieldFactory.Create and casts the result to EntityField2. Nothing is cached, so
 * every read goes back to the factory, and reads can happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmcbmconditionalTriggerJobEntity</summary>
	public class PpmcbmconditionalTriggerJobFields
	{
		/// <summary>
		/// CtjDeleted is exposed without any built-in filtering. Callers that want to leave out
		/// such rows must add their own predicate on it.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtjDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.CtjDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtjId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.CtjId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtjUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtjUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.CtjUpdatedOn);}}
		/// <summary>
		/// PstId and PstIdTrigger are two different members of this entity's enum. A predicate that
		/// mixes them up compiles but matches on the other field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.PstId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstIdTrigger { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.PstIdTrigger);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.Rowguid);}}
		/// <summary>
		/// TcmId passes a PpmcbmconditionalTriggerJobFieldIndex member, so it refers to this
		/// entity's field even though it carries no Ctj prefix.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmcbmconditionalTriggerJobFieldIndex.TcmId);}}
	}
}
