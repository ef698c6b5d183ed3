using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class MOTrainingNeedsSummaryByPoolIdResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The TotalTraining property of the Resultset MOTrainingNeedsSummaryByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 TotalTraining { get { return (EntityField2)EntityFieldFactory.Create(MOTrainingNeedsSummaryByPoolIdResultFieldIndex.TotalTraining);}}
		/// <summary>The MandatoryTraining property of the Resultset MOTrainingNeedsSummaryByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 MandatoryTraining { get { return (EntityField2)EntityFieldFactory.Create(MOTrainingNeedsSummaryByPoolIdResultFieldIndex.MandatoryTraining);}}
		/// <summary>The NonMandatoryTraining property of the Resultset MOTrainingNeedsSummaryByPoolIdResult<br/>Table field type characteristics (type, precision, scale, length): Text, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 NonMandatoryTraining { get { return (EntityField2)EntityFieldFactory.Create(MOTrainingNeedsSummaryByPoolIdResultFieldIndex.NonMandatoryTraining);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
