/*
 * Gives callers a static EntityField2 property for each field of PpmCbmOilGradeParameterEntity.
 * Each getter passes one PpmCbmOilGradeParameterFieldIndex member to EntityFieldFactory.Create and
 * casts the result. The class holds no state, so reads are independent and unordered. Fields with
 * the Cjp, Grd and Mla prefixes are reached through this entity's own enum, like the Ogp fields.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmCbmOilGradeParameterEntity</summary>
	public class PpmCbmOilGradeParameterFields
	{
		/// <summary>
		/// CjpId and GrdId are fields of this entity because they pass
		/// PpmCbmOilGradeParameterFieldIndex. Comparing them with a field of another entity takes
		/// that field from the other entity's own class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CjpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.CjpId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.GrdId);}}
		/// <summary>
		/// MlaIdSource is a member of this entity's enum. It is a different field from
		/// PpmAttributeLookupFields.MlaId, so a join between the two entities needs one field from
		/// each class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.MlaIdSource);}}
		/// <summary>
		/// OgpDeleted is just another field here. No predicate on it is applied unless the caller
		/// builds one.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OgpDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.OgpDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OgpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.OgpId);}}
		/// <summary>
		/// OgpMaximumRange and OgpMinimumRange are separate fields. This class does not check how
		/// their values relate to each other, so any such rule has to be stated in the caller's
		/// predicates.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OgpMaximumRange { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.OgpMaximumRange);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OgpMinimumRange { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.OgpMinimumRange);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OgpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.OgpUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OgpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.OgpUpdatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCbmOilGradeParameterFieldIndex.Rowguid);}}
	}
}
