using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectReportWorkOrderSymptomEntity</summary>
	public class DefectReportWorkOrderSymptomFields
	{
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsComment field instance</summary>
		public static EntityField2 DrsComment
		{
			// Each getter returns a fresh field built from the symptom entity's index, so callers
			// can change it for one query without touching the others.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsComment);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsCreatedBy field instance</summary>
		public static EntityField2 DrsCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsCreatedBy);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsCreatedOn field instance</summary>
		public static EntityField2 DrsCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsCreatedOn);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsDeleted field instance</summary>
		public static EntityField2 DrsDeleted
		{
			// DrsDeleted is only a column accessor here. Nothing in this class filters out deleted
			// rows, so any query that should skip them has to add that predicate itself.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsDeleted);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsId field instance</summary>
		public static EntityField2 DrsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsUpdatedBy field instance</summary>
		public static EntityField2 DrsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedBy);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrsUpdatedOn field instance</summary>
		public static EntityField2 DrsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrsUpdatedOn);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.DrwId field instance</summary>
		public static EntityField2 DrwId
		{
			// DrwId repeats the name used in the other work order field classes. Only the
			// SymptomFieldIndex value makes this one point at the symptom table's column.
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.DrwId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.PwsId field instance</summary>
		public static EntityField2 PwsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.PwsId);}
		}
		
		/// <summary>Creates a new DefectReportWorkOrderSymptomEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(DefectReportWorkOrderSymptomFieldIndex.Rowguid);}
		}
	}
}
