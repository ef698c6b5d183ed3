using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class MORankCategorySummaryByPoolIdResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The RankCategoryCount property of the Resultset MORankCategorySummaryByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 RankCategoryCount { get { return (EntityField2)EntityFieldFactory.Create(MORankCategorySummaryByPoolIdResultFieldIndex.RankCategoryCount);}}
		/// <summary>The CategoryDescription property of the Resultset MORankCategorySummaryByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 CategoryDescription { get { return (EntityField2)EntityFieldFactory.Create(MORankCategorySummaryByPoolIdResultFieldIndex.CategoryDescription);}}
		/// <summary>The CategoryShortCode property of the Resultset MORankCategorySummaryByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 CategoryShortCode { get { return (EntityField2)EntityFieldFactory.Create(MORankCategorySummaryByPoolIdResultFieldIndex.CategoryShortCode);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
