/*
 * Gives callers a static EntityField2 property for each field of PpmCategoryTypeEntity. Each
 * getter passes its PpmCategoryTypeFieldIndex member to EntityFieldFactory.Create and casts the
 * result. Nothing is kept between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmCategoryTypeEntity</summary>
	public class PpmCategoryTypeFields
	{
		/// <summary>
		/// PctDeleted is exposed like any other field. This class applies no filtering on it, so
		/// queries include or exclude rows by it only when the caller adds it to a predicate.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PctDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCategoryTypeFieldIndex.PctDeleted);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PctDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCategoryTypeFieldIndex.PctDescription);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCategoryTypeFieldIndex.PctId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PctUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCategoryTypeFieldIndex.PctUpdatedBy);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PctUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCategoryTypeFieldIndex.PctUpdatedOn);}}
		/// <summary>
		/// This Rowguid passes PpmCategoryTypeFieldIndex, which ties it to this entity and not to
		/// the other classes' Rowguid properties.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmCategoryTypeFieldIndex.Rowguid);}}
	}
}
