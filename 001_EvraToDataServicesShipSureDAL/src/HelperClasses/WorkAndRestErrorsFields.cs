/*
 * Exposes the eight columns of the WorkAndRestErrors entity as static EntityField2 properties for
 * building queries. Each getter passes the WorkAndRestErrorsFieldIndex member named like the
 * property to EntityFieldFactory.Create and casts the result, with nothing cached, so every read
 * calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAndRestErrors</summary>
	public class WorkAndRestErrorsFields
	{
		#region Class Property Declarations
		/// <summary>Gets the HalfHour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HalfHour
		{
			// HalfHour leads because the members are sorted by name, not by column position; the
			// explicit cast throws if the factory returns a field object of another type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.HalfHour);}
		}
		/// <summary>Gets the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.Rowguid);}
		}
		/// <summary>Gets the WerId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WerId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.WerId);}
		}

		/// <summary>Gets the WerUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WerUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.WerUpdatedBy);}
		}

		/// <summary>Gets the WerUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WerUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.WerUpdatedOn);}
		}

		/// <summary>Gets the WerWorking field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WerWorking
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.WerWorking);}
		}
		/// <summary>Gets the WetId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WetId
		{
			// This WetId and the one in WorkAndRestErrorTypeFields share a name but come from
			// different index enums, so each yields a field of its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.WetId);}
		}
		/// <summary>Gets the WktId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WktId
		{
			// Adding a column here needs a matching WorkAndRestErrorsFieldIndex member, since the
			// getter names it directly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorsFieldIndex.WktId);}
		}


		#endregion Class Property Declarations
	}
}
