using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class MOVesselDetailsByPoolIdResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The VesselId property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Unique ID assigned to each Vessel.</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.VesselId);}}
		/// <summary>The VesselName property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.VesselName);}}
		/// <summary>The VesselType property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselType { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.VesselType);}}
		/// <summary>The Client property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 Client { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.Client);}}
		/// <summary>The Imonumber property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 Imonumber { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.Imonumber);}}
		/// <summary>The TechnicalOffice property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TechnicalOffice { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.TechnicalOffice);}}
		/// <summary>The Flag property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 Flag { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.Flag);}}
		/// <summary>The VesselManagementId property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselManagementId { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.VesselManagementId);}}
		/// <summary>The VesselPlanningCell property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselPlanningCell { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.VesselPlanningCell);}}
		/// <summary>The VesselPlanningCellManager property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselPlanningCellManager { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.VesselPlanningCellManager);}}
		/// <summary>The TotalOfficers property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TotalOfficers { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.TotalOfficers);}}
		/// <summary>The TotalRatings property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TotalRatings { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.TotalRatings);}}
		/// <summary>The TotalTrainees property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TotalTrainees { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.TotalTrainees);}}
		/// <summary>The TotalCellOnBoard property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TotalCellOnBoard { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.TotalCellOnBoard);}}
		/// <summary>The TotalVesselOnBoard property of the Resultset MOVesselDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TotalVesselOnBoard { get { return (EntityField2)EntityFieldFactory.Create(MOVesselDetailsByPoolIdResultFieldIndex.TotalVesselOnBoard);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
