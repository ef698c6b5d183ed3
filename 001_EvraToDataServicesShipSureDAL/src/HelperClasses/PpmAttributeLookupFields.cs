/*
 * Gives callers a static property for each field of PpmAttributeLookupEntity. Each getter hands
 * the matching PpmAttributeLookupFieldIndex value to EntityFieldFactory.Create and returns the
 * result as an LLBLGen EntityField2, which callers use in filter, sort or projection expressions.
 * The class holds no state and caches nothing, so every read makes a new factory call and the
 * calls can happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmAttributeLookupEntity</summary>
	public class PpmAttributeLookupFields
	{
		/// <summary>
		/// The factory's result is cast to EntityField2. If Create returned any other field type,
		/// this getter would throw InvalidCastException when it is read, not when it is compiled.
		/// Every property below follows the same pattern.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaActive);}}
		/// <summary>
		/// Each property name is spelled exactly like the enum member it passes. A new field on the
		/// entity needs both a PpmAttributeLookupFieldIndex member and a property here, or callers
		/// can reach it only by calling the factory directly.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaBlob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaBlob);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaConsiderForConsumptionRateCalculation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaConsiderForConsumptionRateCalculation);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaDataType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaDataType);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaDescription);}}
		/// <summary>
		/// The properties are listed alphabetically by name. Their position has no effect, because
		/// only the enum value passed to Create decides which field comes back.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaLookupCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaLookupCode);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaName);}}
		/// <summary>
		/// MlaParam1 and MlaParam2 are separate enum members of the same type. Swapping one for the
		/// other at a call site still compiles but selects the other field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaParam1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaParam1);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaParam2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaParam2);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaSortIndex);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaUpdatedOn);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaVectorImage { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.MlaVectorImage);}}
		/// <summary>
		/// Every field class in this namespace has a Rowguid property. Each one passes its own
		/// entity's FieldIndex enum, so the field returned here belongs to PpmAttributeLookupEntity
		/// alone.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmAttributeLookupFieldIndex.Rowguid);}}
	}
}
