/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetCrmemoDetailsByServiceIdResult</summary>
	public class ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.CrqId field instance</summary>
		public static EntityField2 CrqId
		{
			// The getter makes a new field each time it is called; callers that need one field
			// object for several predicates should keep it in a local variable.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.CrqId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.CrwId field instance</summary>
		public static EntityField2 CrwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.CrwId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.CrqTypeDesc field instance</summary>
		public static EntityField2 CrqTypeDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.CrqTypeDesc);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.DocumentName field instance</summary>
		public static EntityField2 DocumentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.DocumentName);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.StatusShortCode field instance</summary>
		public static EntityField2 StatusShortCode
		{
			// StatusShortCode, StatusDesc and StatusColorCode each come from a different index;
			// keeping each property paired with its own index keeps the three status columns from
			// being read in place of one another.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.StatusShortCode);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.StatusDesc field instance</summary>
		public static EntityField2 StatusDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.StatusDesc);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.StatusColorCode field instance</summary>
		public static EntityField2 StatusColorCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.StatusColorCode);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.TotalMemoCount field instance</summary>
		public static EntityField2 TotalMemoCount
		{
			// TotalMemoCount and UnreadMemoCount are separate counts; neither field is computed
			// from the other in this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.TotalMemoCount);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.UnreadMemoCount field instance</summary>
		public static EntityField2 UnreadMemoCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.UnreadMemoCount);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFields.RqrDesc field instance</summary>
		public static EntityField2 RqrDesc
		{
			// The property and its index share the name RqrDesc; renaming one without the other
			// breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.RqrDesc);}
		}
	}
}
