///////////////////////////////////////////////////////////////
// This is generated code. 
// Code is generated using LLBLGen Pro version: 3.5
///////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmScheduleTaskDocumentEntity</summary>
	public class PpmScheduleTaskDocumentFields
	{
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.MlaId field instance</summary>
		public static EntityField2 MlaId
		{
			// As in the other helper classes, every getter builds a fresh field from the index
			// enum rather than sharing a cached instance.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.MlaId);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.PstId field instance</summary>
		public static EntityField2 PstId
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.PstId);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.StdDeleted field instance</summary>
		public static EntityField2 StdDeleted
		{
			// Deleted rows are not excluded by this class; a query has to add a predicate on
			// StdDeleted itself.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.StdDeleted);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.StdId field instance</summary>
		public static EntityField2 StdId
		{
			// Renaming this property does not rename the column, which comes from the
			// PpmScheduleTaskDocumentFieldIndex member passed in.
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.StdId);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.StdTitle field instance</summary>
		public static EntityField2 StdTitle
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.StdTitle);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.StdUpdatedBy field instance</summary>
		public static EntityField2 StdUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.StdUpdatedBy);}
		}
		/// <summary>Creates a new PpmScheduleTaskDocumentEntity.StdUpdatedOn field instance</summary>
		public static EntityField2 StdUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(PpmScheduleTaskDocumentFieldIndex.StdUpdatedOn);}
		}
	}
}
