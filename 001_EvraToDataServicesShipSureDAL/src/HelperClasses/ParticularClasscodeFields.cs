/*
 * Maps each column of the ParticularClasscode entity to a static EntityField2 property for LLBLGen
 * Pro query building. Each getter hands its ParticularClasscodeFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object. The class has no fields, so every read
 * goes back to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParticularClasscodeEntity</summary>
	public class ParticularClasscodeFields
	{
		/// <summary>Creates a new ParticularClasscodeEntity.PpcClassName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcClassName
		{
			// The getter body runs on every access, so two reads of PpcClassName in one predicate
			// make two factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.PpcClassName);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.PpcClassSerialNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcClassSerialNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.PpcClassSerialNumber);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.PpcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcUpdatedBy
		{
			// If the factory's result type and the cast target ever diverge, the failure appears
			// as an InvalidCastException on read, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.PpcUpdatedBy);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.PpcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.PpcUpdatedOn);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.PtrClassCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrClassCode
		{
			// The property and the enum member share the name PtrClassCode. After a rename, a
			// mismatch either fails to compile or selects a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.PtrClassCode);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.PtrId);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is resolved through ParticularClasscodeFieldIndex, so it differs from the
			// same-named properties in the other Fields classes, which pass their own entity's
			// index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new ParticularClasscodeEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId likewise comes from this entity's enum, so use ParticularClasscodeFields.VesId
			// when filtering this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ParticularClasscodeFieldIndex.VesId);}
		}
	}
}
