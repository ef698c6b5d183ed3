using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSSFTPCrwGetLMSCoursesResult</summary>
	public class ProcSsftpCrwGetLMSCoursesResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwGetLMSCoursesResultFields.SeaDescription field instance</summary>
		public static EntityField2 SeaDescription
		{
			// This mapping depends only on the index member. Each access creates a new field
			// instance for use in projections or filters.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetLMSCoursesResultFieldIndex.SeaDescription);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetLMSCoursesResultFields.SeaReference field instance</summary>
		public static EntityField2 SeaReference
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetLMSCoursesResultFieldIndex.SeaReference);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetLMSCoursesResultFields.SggIssueDate field instance</summary>
		public static EntityField2 SggIssueDate
		{
			// The column type is defined by the index entry, not by this accessor.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetLMSCoursesResultFieldIndex.SggIssueDate);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetLMSCoursesResultFields.DocDesc field instance</summary>
		public static EntityField2 DocDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetLMSCoursesResultFieldIndex.DocDesc);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetLMSCoursesResultFields.SeaCreatedOn field instance</summary>
		public static EntityField2 SeaCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetLMSCoursesResultFieldIndex.SeaCreatedOn);}
		}
		/// <summary>Creates a new ProcSsftpCrwGetLMSCoursesResultFields.SggScore field instance</summary>
		public static EntityField2 SggScore
		{
			// This is the last column of this result. The accessor passes the value through with
			// no range checks here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwGetLMSCoursesResultFieldIndex.SggScore);}
		}
	}
}
