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
	/// <summary>Field Creation Class for entity PMSLibraryPartsConsumablesAttributeDetailEntity</summary>
	public class PMSLibraryPartsConsumablesAttributeDetailFields
	{
		/// <summary>Creates a new PMSLibraryPartsConsumablesAttributeDetailFields instance</summary>
		public PMSLibraryPartsConsumablesAttributeDetailFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdAttribute { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.MlaIdAttribute);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaAttributeValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaAttributeValue);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaDataType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaDataType);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaDeleted);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PiaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.PiaUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.Rowguid);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.UomId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryPartsConsumablesAttributeDetailFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryPartsConsumablesAttributeDetailFieldIndex.VivId);}}
	}
}
