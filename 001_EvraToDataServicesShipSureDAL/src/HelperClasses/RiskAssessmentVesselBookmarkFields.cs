using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentVesselBookmarkEntity</summary>
	public class RiskAssessmentVesselBookmarkFields
	{
		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.BklId field instance</summary>
		public static EntityField2 BklId
		{
			// Each read creates a fresh descriptor from RiskAssessmentVesselBookmarkFieldIndex, so
			// aliases or expressions set on one instance do not reach other queries.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.BklId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RahId field instance</summary>
		public static EntityField2 RahId
		{
			// This entity holds both RahId and RavId, so a query can filter bookmarks by either
			// key column without a join.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RahId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RavId field instance</summary>
		public static EntityField2 RavId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RavId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RvbDeleted field instance</summary>
		public static EntityField2 RvbDeleted
		{
			// The accessor only selects the RvbDeleted column; any exclusion of deleted rows has
			// to be added to the predicate by the caller.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RvbDeleted);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RvbId field instance</summary>
		public static EntityField2 RvbId
		{
			// The property name must match the enum member, so renaming one without the other
			// breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RvbId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RvbUpdatedBy field instance</summary>
		public static EntityField2 RvbUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedBy);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RvbUpdatedOn field instance</summary>
		public static EntityField2 RvbUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedOn);}
		}

		/// <summary>Creates a new RiskAssessmentVesselBookmarkEntity.RvbUpdatedSite field instance</summary>
		public static EntityField2 RvbUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselBookmarkFieldIndex.RvbUpdatedSite);}
		}
	}
}
