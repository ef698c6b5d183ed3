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
	/// <summary>Field Creation Class for entity CrewAppraisalItemRankEntity</summary>
	public partial class CrewAppraisalItemRankFields
	{
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AihId field instance</summary>
		public static EntityField2 AihId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AihId);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AirCreatedBy field instance</summary>
		public static EntityField2 AirCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AirCreatedBy);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AirCreatedOn field instance</summary>
		public static EntityField2 AirCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AirCreatedOn);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AirId field instance</summary>
		public static EntityField2 AirId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AirId);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AirIsDeleted field instance</summary>
		public static EntityField2 AirIsDeleted { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AirIsDeleted);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AirUpdatedBy field instance</summary>
		public static EntityField2 AirUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AirUpdatedBy);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.AirUpdatedOn field instance</summary>
		public static EntityField2 AirUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.AirUpdatedOn);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.CcaId field instance</summary>
		public static EntityField2 CcaId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.CcaId);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.RnkId field instance</summary>
		public static EntityField2 RnkId { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.RnkId);}}
		/// <summary>Creates a new CrewAppraisalItemRankEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewAppraisalItemRankFieldIndex.Rowguid);}}
	}
}
