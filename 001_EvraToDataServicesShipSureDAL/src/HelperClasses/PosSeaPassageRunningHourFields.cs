using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PosSeaPassageRunningHourEntity<br/><br/>
	/// </summary>
	public class PosSeaPassageRunningHourFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.EvpId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvpId
		{
			// Nothing is cached here: every read of this property calls the factory again. Callers
			// that set an alias, aggregate or expression on the result change only the object they
			// got back, not later reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.EvpId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.PosId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// The cast assumes the factory returns an EntityField2 for this index. If it returned
			// any other IEntityField, this getter would throw InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.PosId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each getter must pass the index member of its own entity's enum. Passing a member
			// from another entity's enum would not compile, since the enums are separate types.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.Rowguid);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.SpaId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpaId
		{
			// Reading this property twice in one predicate gives two separate objects. Each
			// describes the same column, but neither shares state with the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.SpaId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// The property name, the index member and the documented entity field all match.
			// Renaming one without the others breaks that match for query code.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VesId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhCreatedBy
		{
			// This getter has no fallback and no null check of its own. What comes back is exactly
			// what the factory gives for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhCreatedBy);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhCreatedOn
		{
			// Like its siblings, this is a static, argument-free getter. No instance state of this
			// class is involved, so the class never needs to be constructed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhCreatedOn);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhDaily field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhDaily
		{
			// Callers should read the property again for each query part that needs the column.
			// This keeps any changes made to one object out of the other expressions.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhDaily);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhDailyKwh field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhDailyKwh
		{
			// The cast to EntityField2 sets the static type callers see here. Any IEntityField
			// members still work through that type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhDailyKwh);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhId
		{
			// This getter follows the same pattern as every other getter in the class. Only the
			// enum member differs, so a new column needs a new index member first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhPartName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhPartName
		{
			// If the index enum member is removed, this line stops compiling. The error shows
			// here, before any query runs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhPartName);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhPowerOutput field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhPowerOutput
		{
			// A fresh factory call on each read means an operator applied to one result does not
			// alter another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhPowerOutput);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhSpadate field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhSpadate
		{
			// Property order in this class is alphabetical by name. It is not tied to the numeric
			// order of the index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhSpadate);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhTotal field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhTotal
		{
			// The same cast-and-create pattern applies here. A factory that returned another field
			// type would make this line throw at runtime.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhTotal);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhUpdatedBy
		{
			// The result is only a field description. No database access happens in this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhUpdatedOn
		{
			// The property name matches the enum member name exactly. Code that looks these up by
			// name depends on that match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosSeaPassageRunningHourEntity.VrhVesParticularTypeCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrhVesParticularTypeCode
		{
			// This is the last index used in this class. Adding a column means adding both the
			// enum member and a getter here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosSeaPassageRunningHourFieldIndex.VrhVesParticularTypeCode);}
		}

		#endregion
	}
}
