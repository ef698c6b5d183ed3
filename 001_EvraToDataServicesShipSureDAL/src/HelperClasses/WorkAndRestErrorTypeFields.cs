/*
 * Exposes the seven columns of the WorkAndRestErrorType entity as static EntityField2 properties,
 * each built by passing the WorkAndRestErrorTypeFieldIndex member of the same name to
 * EntityFieldFactory.Create and casting the result. The class holds no state, so the properties
 * can be read in any order and need no entity instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkAndRestErrorType</summary>
	public class WorkAndRestErrorTypeFields
	{
		#region Class Property Declarations
		/// <summary>Gets the BreaksWeek field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BreaksWeek
		{
			// BreaksWeek comes first only because the members are in string order of name; its
			// getter shares nothing with the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.BreaksWeek);}
		}
		/// <summary>Gets the ErrorLong field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorLong
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.ErrorLong);}
		}

		/// <summary>Gets the ErrorShort field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorShort
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.ErrorShort);}
		}
		/// <summary>Gets the IsAllowableException field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAllowableException
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.IsAllowableException);}
		}

		/// <summary>Gets the RgmId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RgmId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.RgmId);}
		}
		/// <summary>Gets the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.Rowguid);}
		}

		/// <summary>Gets the WetId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WetId
		{
			// This WetId is built from WorkAndRestErrorTypeFieldIndex, so it names this entity's
			// column; WorkAndRestErrorsFields has its own WetId built from a different enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WorkAndRestErrorTypeFieldIndex.WetId);}
		}


		#endregion Class Property Declarations
	}
}
