using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPreviousExperienceEntity</summary>
	public class CrewPreviousExperienceFields
	{
		/// <summary>Creates a new CrewPreviousExperienceFields.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreCancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreCancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreCancelled);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreComments);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreCompany field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreCompany { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreCompany);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreDwt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreDwt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreDwt);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreEndDate);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreEnginePower field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreEnginePower { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreEnginePower);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreFlag { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreFlag);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreGt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreGt { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreGt);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreId);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreImonumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreImonumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreImonumber);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreStartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreStartDate);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreUpdatedBy);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreUpdatedOn);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreVesselEngine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreVesselEngine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreVesselEngine);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.PreVesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreVesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.PreVesselName);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.RnkId);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.StsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.StsId);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.VesId);}}
		/// <summary>Creates a new CrewPreviousExperienceFields.VtyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPreviousExperienceFieldIndex.VtyId);}}
	}
}
