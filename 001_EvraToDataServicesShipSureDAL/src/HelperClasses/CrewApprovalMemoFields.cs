using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewApprovalMemoEntity</summary>
	public class CrewApprovalMemoFields
	{
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeCancelled field instance</summary>
		public static EntityField2 AmeCancelled { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeCancelled);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeCreatedBy field instance</summary>
		public static EntityField2 AmeCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeCreatedBy);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeCreatedOn field instance</summary>
		public static EntityField2 AmeCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeCreatedOn);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeId field instance</summary>
		public static EntityField2 AmeId { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeId);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeNotes field instance</summary>
		public static EntityField2 AmeNotes { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeNotes);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeUpdatedBy field instance</summary>
		public static EntityField2 AmeUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeUpdatedBy);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.AmeUpdatedOn field instance</summary>
		public static EntityField2 AmeUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.AmeUpdatedOn);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.CrwId field instance</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.CrwId);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.CsaId field instance</summary>
		public static EntityField2 CsaId { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.CsaId);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.Rowguid);}}
		/// <summary>Creates a new CrewApprovalMemoEntity.SetId field instance</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CrewApprovalMemoFieldIndex.SetId);}}
	}
}
