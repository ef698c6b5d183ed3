using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPoolTeamEntity</summary>
	public class CrewPoolTeamFields
	{
		/// <summary>Creates a new CrewPoolTeamFields.Cancelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cancelled { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.Cancelled);}}
		/// <summary>Creates a new CrewPoolTeamFields.CreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.CreatedBy);}}
		/// <summary>Creates a new CrewPoolTeamFields.CreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.CreatedOn);}}
		/// <summary>Creates a new CrewPoolTeamFields.CrewPoolId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPoolId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.CrewPoolId);}}
		/// <summary>Creates a new CrewPoolTeamFields.Default field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Default { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.Default);}}
		/// <summary>Creates a new CrewPoolTeamFields.Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.Id);}}
		/// <summary>Creates a new CrewPoolTeamFields.Manager field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Manager { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.Manager);}}
		/// <summary>Creates a new CrewPoolTeamFields.MemberRole field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MemberRole { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.MemberRole);}}
		/// <summary>Creates a new CrewPoolTeamFields.PotDisplayAsContact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotDisplayAsContact { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.PotDisplayAsContact);}}
		/// <summary>Creates a new CrewPoolTeamFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewPoolTeamFields.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.UpdatedBy);}}
		/// <summary>Creates a new CrewPoolTeamFields.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.UpdatedOn);}}
		/// <summary>Creates a new CrewPoolTeamFields.UserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CrewPoolTeamFieldIndex.UserId);}}
	}
}
