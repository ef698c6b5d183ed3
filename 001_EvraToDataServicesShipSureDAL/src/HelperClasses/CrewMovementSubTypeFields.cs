/*
 * Exposes the fields of CrewMovementSubTypeEntity as static EntityField2 properties. Each one is
 * built on demand by passing a CrewMovementSubTypeFieldIndex member to EntityFieldFactory.Create
 * and casting the result. Nothing is stored between reads and no getter depends on another, so the
 * properties can be read in any order and from any caller without setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMovementSubTypeEntity</summary>
	public class CrewMovementSubTypeFields
	{
		/// <summary>
		/// StsId is the one name here without the Stx prefix, and it matches a property in
		/// CrewMovementTypeFields. This one resolves through CrewMovementSubTypeFieldIndex, so use
		/// it only for queries on the sub-type entity.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StsId);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxCancelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxCancelled);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxCode);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxDefaultforstatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxDefaultforstatus);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxDescription);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxId);}
		}

		/// <summary>
		/// StxLeavemultiplier and StxPaymultiplier use a lowercase m, unlike StsLeaveMultiplier and
		/// StsPayMultiplier in CrewMovementTypeFields. C# names are case-sensitive, so moving a
		/// query between the two classes means changing both the prefix and the casing.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxLeavemultiplier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxLeavemultiplier);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxPaymultiplier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxPaymultiplier);}
		}

		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxUpdatedBy);}
		}

		/// <summary>
		/// StxUpdatedBy and StxUpdatedOn are separate getters, so a filter on both makes two
		/// factory calls, one per property read.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StxUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMovementSubTypeFieldIndex.StxUpdatedOn);}
		}

	}
}
