/*
 * Supplies one static EntityField2 property per column of the CrwSeagullCourse entity. Each is
 * obtained by handing the matching CrwSeagullCourseFieldIndex member to EntityFieldFactory.Create
 * and casting to the adapter field type. No state is shared between the properties, so there is no
 * required call order and each read invokes the factory afresh. LLBLGen Pro builds predicates,
 * sort clauses and projections against this entity from the returned fields.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwSeagullCourseEntity</summary>
	public class CrwSeagullCourseFields
	{
		/// <summary>CreateArchiveCrdId</summary>
		public static EntityField2 ArchiveCrdId
		{
			// The explicit cast throws InvalidCastException at read time if the factory returns
			// another field type, where an as-cast would have yielded null instead.
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.ArchiveCrdId);}
		}
				
		/// <summary>CreateCrdId</summary>
		public static EntityField2 CrdId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.CrdId);}
		}
				
		/// <summary>CreateCrwId</summary>
		public static EntityField2 CrwId
		{
			// The notification field class also exposes a CrwId. This accessor goes through
			// CrwSeagullCourseFieldIndex, so it denotes this entity's column.
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.CrwId);}
		}
				
		/// <summary>CreateRowguid</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.Rowguid);}
		}
				
		/// <summary>CreateSeaActive</summary>
		public static EntityField2 SeaActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SeaActive);}
		}
				
		/// <summary>CreateSeaCreatedBy</summary>
		public static EntityField2 SeaCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SeaCreatedBy);}
		}
				
		/// <summary>CreateSeaCreatedOn</summary>
		public static EntityField2 SeaCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SeaCreatedOn);}
		}
				
		/// <summary>CreateSeaId</summary>
		public static EntityField2 SeaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SeaId);}
		}
				
		/// <summary>CreateSeaUpdatedBy</summary>
		public static EntityField2 SeaUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SeaUpdatedBy);}
		}
				
		/// <summary>CreateSeaUpdatedOn</summary>
		public static EntityField2 SeaUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SeaUpdatedOn);}
		}
				
		/// <summary>CreateSggId</summary>
		public static EntityField2 SggId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SggId);}
		}
				
		/// <summary>CreateSggIssueDate</summary>
		public static EntityField2 SggIssueDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SggIssueDate);}
		}
				
		/// <summary>CreateSggResultId</summary>
		public static EntityField2 SggResultId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SggResultId);}
		}
				
		/// <summary>CreateSggScore</summary>
		public static EntityField2 SggScore
		{
			// SggScore is the final member. A new column needs a matching
			// CrwSeagullCourseFieldIndex member first, or a getter in this pattern will not
			// compile.
			get { return (EntityField2)EntityFieldFactory.Create(CrwSeagullCourseFieldIndex.SggScore);}
		}
	}
}
