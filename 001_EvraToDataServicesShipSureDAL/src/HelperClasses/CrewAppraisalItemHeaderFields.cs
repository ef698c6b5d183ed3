///////////////////////////////////////////////////////////////
// This is generated code by LLBLGen Pro. Please don't change.
///////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewAppraisalItemHeaderEntity</summary>
	public partial class CrewAppraisalItemHeaderFields
	{
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AfmId field instance</summary>
		public static EntityField2 AfmId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AfmId);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AfmIsQuestion field instance</summary>
		public static EntityField2 AfmIsQuestion { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AfmIsQuestion);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihCreatedBy field instance</summary>
		public static EntityField2 AihCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihCreatedBy);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihCreatedOn field instance</summary>
		public static EntityField2 AihCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihCreatedOn);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihDescription field instance</summary>
		public static EntityField2 AihDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihDescription);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihId field instance</summary>
		public static EntityField2 AihId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihId);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihIdParent field instance</summary>
		public static EntityField2 AihIdParent { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihIdParent);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihIsDeleted field instance</summary>
		public static EntityField2 AihIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihIsDeleted);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihIsForAllRank field instance</summary>
		public static EntityField2 AihIsForAllRank { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihIsForAllRank);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihKnowledgeDesc field instance</summary>
		public static EntityField2 AihKnowledgeDesc { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihKnowledgeDesc);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihSequenceNumber field instance</summary>
		public static EntityField2 AihSequenceNumber { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihSequenceNumber);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihSkillDesc field instance</summary>
		public static EntityField2 AihSkillDesc { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihSkillDesc);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihSortOrder field instance</summary>
		public static EntityField2 AihSortOrder { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihSortOrder);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihTitle field instance</summary>
		public static EntityField2 AihTitle { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihTitle);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihUpdatedBy field instance</summary>
		public static EntityField2 AihUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihUpdatedBy);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.AihUpdatedOn field instance</summary>
		public static EntityField2 AihUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.AihUpdatedOn);}}
		/// <summary>Creates a new CrewAppraisalItemHeaderEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemHeaderFieldIndex.Rowguid);}}
	}
}
