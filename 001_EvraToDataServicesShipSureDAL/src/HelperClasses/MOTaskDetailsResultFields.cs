using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class MOTaskDetailsResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The TaskId property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TaskId { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.TaskId);}}
		/// <summary>The UserTaskRecipientId property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 UserTaskRecipientId { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.UserTaskRecipientId);}}
		/// <summary>The TaskTitle property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TaskTitle { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.TaskTitle);}}
		/// <summary>The CrewId property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 CrewId { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.CrewId);}}
		/// <summary>The ServiceId property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Indicates the Task Module the task belongs to, for e.g., TORVALIX, USS, Medical, Leave, Contract, Clog Book, Training, Appraisal, Others, etc.</summary>
		public static EntityField2 ServiceId { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.ServiceId);}}
		/// <summary>The BudgetedRank property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 BudgetedRank { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.BudgetedRank);}}
		/// <summary>The OutcomeDocumentName property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Name of the Document that is shared when the task is closed.</summary>
		public static EntityField2 OutcomeDocumentName { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.OutcomeDocumentName);}}
		/// <summary>The TaskDueDate property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Indicates the Due date of the task. Any time after this date will be marked as "Overdue"</summary>
		public static EntityField2 TaskDueDate { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.TaskDueDate);}}
		/// <summary>The TaskPriority property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Indicates the Priority of the task, for eg, Normal, Due within 3 days, etc.</summary>
		public static EntityField2 TaskPriority { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.TaskPriority);}}
		/// <summary>The TaskOwnerName property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Xml, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: User ID of the person who created the task.</summary>
		public static EntityField2 TaskOwnerName { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.TaskOwnerName);}}
		/// <summary>The TaskAssignee property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TaskAssignee { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.TaskAssignee);}}
		/// <summary>The AssigneeType property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 AssigneeType { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.AssigneeType);}}
		/// <summary>The CrwForeName property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 CrwForeName { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.CrwForeName);}}
		/// <summary>The CrwMiddleNames property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 CrwMiddleNames { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.CrwMiddleNames);}}
		/// <summary>The CrwSurname property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 CrwSurname { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.CrwSurname);}}
		/// <summary>The JoiningDate property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Joining date of the Contract for which the task was created.</summary>
		public static EntityField2 JoiningDate { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.JoiningDate);}}
		/// <summary>The VesselName property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.VesselName);}}
		/// <summary>The IsNoteAdded property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 IsNoteAdded { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.IsNoteAdded);}}
		/// <summary>The IsCrewLock property of the Resultset MOTaskDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Indicates if the task has been created in a Crew Lock.</summary>
		public static EntityField2 IsCrewLock { get { return (EntityField2)EntityFieldFactory.Create(MOTaskDetailsResultFieldIndex.IsCrewLock);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
