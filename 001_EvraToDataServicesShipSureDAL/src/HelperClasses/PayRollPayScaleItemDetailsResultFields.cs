using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Wrapper class which provides static access to the metadata of the resultset of it's respective stored procedure. <br/><br/></summary>
	public class PayRollPayScaleItemDetailsResultFields
	{

		#region Class IEntityFields Property Definitions
		/// <summary>The ColNo property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 ColNo { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.ColNo);}}
		/// <summary>The Value property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 Value { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.Value);}}
		/// <summary>The PsnId property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnId { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnId);}}
		/// <summary>The PsnName property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnName { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnName);}}
		/// <summary>The PsnDeduction property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnDeduction { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnDeduction);}}
		/// <summary>The PsnNotInPayscaleTotal property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnNotInPayscaleTotal { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnNotInPayscaleTotal);}}
		/// <summary>The PsnReqdForLetter property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnReqdForLetter { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnReqdForLetter);}}
		/// <summary>The PsnSeq property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Mandatory: mandatory - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnSeq { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnSeq);}}
		/// <summary>The PsnPayattribute property of the Resultset PayRollPayScaleItemDetailsResult<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Mandatory: optional - Read Only: freetext - Primary Key: freetext - Dependency role: freetext</summary>
		public static EntityField2 PsnPayattribute { get { return (EntityField2)EntityFieldFactory.Create(PayRollPayScaleItemDetailsResultFieldIndex.PsnPayattribute);}}

		#endregion


		#region Custom Resultset Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomResultsetCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}

}
