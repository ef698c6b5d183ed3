using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class MOTaskSummaryResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The OwnerActiveTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 OwnerActiveTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.OwnerActiveTasks);}}
		/// <summary>The OwnerOverdueTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 OwnerOverdueTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.OwnerOverdueTasks);}}
		/// <summary>The OwnerDueTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 OwnerDueTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.OwnerDueTasks);}}
		/// <summary>The AssignedActiveTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 AssignedActiveTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.AssignedActiveTasks);}}
		/// <summary>The AssignedOverdueTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 AssignedOverdueTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.AssignedOverdueTasks);}}
		/// <summary>The AssignedDueTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 AssignedDueTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.AssignedDueTasks);}}
		/// <summary>The MyCellActiveTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 MyCellActiveTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.MyCellActiveTasks);}}
		/// <summary>The MyCellOverdueTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 MyCellOverdueTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.MyCellOverdueTasks);}}
		/// <summary>The MyCellDueTasks property of the Resultset MOTaskSummaryResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 MyCellDueTasks { get { return (EntityField2)EntityFieldFactory.Create(MOTaskSummaryResultFieldIndex.MyCellDueTasks);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
