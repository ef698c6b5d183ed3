///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryPartsConsumablesAlternativeNumberEntity</summary>
	public class PMSLibraryPartsConsumablesAlternativeNumberFields
	{
		/// <summary>Creates a new PMSLibraryPartsConsumablesAlternativeNumberFields instance</summary>
		public PMSLibraryPartsConsumablesAlternativeNumberFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnDeleted);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApnValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.ApnValue);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.MlaId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.Rowguid);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAlternativeNumberFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAlternativeNumberFieldIndex.VivId);}}
	}
}
