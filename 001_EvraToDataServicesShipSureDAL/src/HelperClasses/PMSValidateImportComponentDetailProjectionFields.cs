using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory class, which produces fields for a fieldcollection.</summary>
	public class PMSValidateImportComponentDetailProjectionFields
	{
		/// <summary>Produces field instance for field: 'IdentityNumber'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IdentityNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.IdentityNumber);}}
		/// <summary>Produces field instance for field: 'SystemAreaName'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.SystemAreaName);}}
		/// <summary>Produces field instance for field: 'EdtId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.EdtId);}}
		/// <summary>Produces field instance for field: 'Designer'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.Designer);}}
		/// <summary>Produces field instance for field: 'MakerId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.MakerId);}}
		/// <summary>Produces field instance for field: 'Maker'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Maker { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.Maker);}}
		/// <summary>Produces field instance for field: 'ModelId'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ModelId);}}
		/// <summary>Produces field instance for field: 'ModelType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ModelType);}}
		/// <summary>Produces field instance for field: 'PgrIdDoesNotExist'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrIdDoesNotExist { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.PgrIdDoesNotExist);}}
		/// <summary>Produces field instance for field: 'EdtIdDoesNotExist'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtIdDoesNotExist { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.EdtIdDoesNotExist);}}
		/// <summary>Produces field instance for field: 'EdtIdDeleted'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtIdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.EdtIdDeleted);}}
		/// <summary>Produces field instance for field: 'MakerIdDoesNotExist'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerIdDoesNotExist { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.MakerIdDoesNotExist);}}
		/// <summary>Produces field instance for field: 'MakerIdDeleted'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerIdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.MakerIdDeleted);}}
		/// <summary>Produces field instance for field: 'ModelIdDoesNotExist'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelIdDoesNotExist { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ModelIdDoesNotExist);}}
		/// <summary>Produces field instance for field: 'ModelIdDeleted'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModelIdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ModelIdDeleted);}}
		/// <summary>Produces field instance for field: 'ComponentNameMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentNameMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ComponentNameMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'ComponentAlreadyExistsErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentAlreadyExistsErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ComponentAlreadyExistsErrorMsg);}}
		/// <summary>Produces field instance for field: 'PositionMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PositionMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.PositionMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'SerialNumberMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SerialNumberMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.SerialNumberMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'AlternateNameMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlternateNameMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.AlternateNameMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'AlternativeNumberMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AlternativeNumberMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.AlternativeNumberMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'ClassCodeMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassCodeMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ClassCodeMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'ClassSocietyMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClassSocietyMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.ClassSocietyMaxLengthErrorMsg);}}
		/// <summary>Produces field instance for field: 'EquipmentClassNameMaxLengthErrorMsg'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EquipmentClassNameMaxLengthErrorMsg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSValidateImportComponentDetailProjectionFieldIndex.EquipmentClassNameMaxLengthErrorMsg);}}
	}
}
