using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectReportWorkOrderRankEntity</summary>
	public class DefectReportWorkOrderRankFields
	{
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrCreatedBy field instance</summary>
		public static EntityField2 DrrCreatedBy
		{
			// As in the other field classes, each read creates a separate instance. Caching one of
			// them in a static field would let an alias set in one query spread into every other
			// query.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrCreatedBy);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrCreatedOn field instance</summary>
		public static EntityField2 DrrCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrCreatedOn);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrHours field instance</summary>
		public static EntityField2 DrrHours
		{
			// DrrHours takes its column from DefectReportWorkOrderRankFieldIndex. Copying a
			// property from another class without changing the enum type makes the index point at
			// a different entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrHours);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrId field instance</summary>
		public static EntityField2 DrrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrShoreRank field instance</summary>
		public static EntityField2 DrrShoreRank
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrShoreRank);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrUpdatedBy field instance</summary>
		public static EntityField2 DrrUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrUpdatedBy);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrrUpdatedOn field instance</summary>
		public static EntityField2 DrrUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrrUpdatedOn);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.DrwId field instance</summary>
		public static EntityField2 DrwId
		{
			// DrwId is declared here as well as in the parts-used and symptom classes. Each copy
			// is tied to its own entity, so the class used decides which table a predicate
			// targets.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.DrwId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderRankEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderRankFieldIndex.Rowguid);}
		}
	}
}
