using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class PMNANDetailsByPoolIdResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The CrwId property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: Crew Id for the NAN object</summary>
		public static EntityField2 CrwId { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.CrwId);}}
		/// <summary>The LastName property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 LastName { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.LastName);}}
		/// <summary>The FirstName property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 FirstName { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.FirstName);}}
		/// <summary>The RankShortCode property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 RankShortCode { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.RankShortCode);}}
		/// <summary>The PersonalCompanyNumber property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PersonalCompanyNumber { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.PersonalCompanyNumber);}}
		/// <summary>The VesselName property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.VesselName);}}
		/// <summary>The StartDate property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 StartDate { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.StartDate);}}
		/// <summary>The NanexpiryDate property of the Resultset PMNANDetailsByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext<br/>Description: End date will be edit C360 on fnish crew</summary>
		public static EntityField2 NanexpiryDate { get { return (EntityField2)EntityFieldFactory.Create(PMNANDetailsByPoolIdResultFieldIndex.NanexpiryDate);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
