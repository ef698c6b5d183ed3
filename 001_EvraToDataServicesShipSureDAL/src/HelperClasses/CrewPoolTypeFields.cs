using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPoolTypeEntity</summary>
	public class CrewPoolTypeFields
	{
		/// <summary>Creates a new CrewPoolTypeFields.CptActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptActive);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptCreatedBy);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptCreatedOn);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptDescription);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptId);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptUpdatedBy);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptUpdatedOn);}}
		/// <summary>Creates a new CrewPoolTypeFields.CptVesAllocRestricted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CptVesAllocRestricted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.CptVesAllocRestricted);}}
		/// <summary>Creates a new CrewPoolTypeFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTypeFieldIndex.Rowguid);}}
	}
}
