using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewProcessedEntity</summary>
	public class CrewProcessedFields
	{
		/// <summary>Creates a new CrewProcessedFields.CpdAvailableFromCalculated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpdAvailableFromCalculated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.CpdAvailableFromCalculated);}}
		/// <summary>Creates a new CrewProcessedFields.CpdCurrentStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpdCurrentStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.CpdCurrentStatus);}}
		/// <summary>Creates a new CrewProcessedFields.CpdDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CpdDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.CpdDate);}}
		/// <summary>Creates a new CrewProcessedFields.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewProcessedFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewProcessedFields.VesIdCurrent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIdCurrent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.VesIdCurrent);}}
		/// <summary>Creates a new CrewProcessedFields.VesIdLast field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIdLast { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewProcessedFieldIndex.VesIdLast);}}
	}
}
