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
	/// <summary>Field Creation Class for entity PMSLibraryPartsConsumablesEntity</summary>
	public class PmslibraryPartsConsumableFields
	{
		/// <summary>Creates a new PmslibraryPartsConsumableFields instance</summary>
		public PmslibraryPartsConsumableFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpIdRentedFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.CmpIdRentedFrom);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DglId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.DglId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EncIdGasType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.EncIdGasType);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdShelfLifeDuration { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.MlaIdShelfLifeDuration);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.MlaIdType);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.MunId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.MunIdVolume);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.MunIdWeight);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.ParId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.Rowguid);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivApplicableForSerialNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivApplicableForSerialNo);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCertificateName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivCertificateName);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCertificateRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivCertificateRequired);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivComment);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivCritical);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDangerousGoods { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivDangerousGoods);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivDeleted);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivDrawingPos { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivDrawingPos);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivHarmonizedNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivHarmonizedNumber);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivHarmonizedWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivHarmonizedWeight);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMakersRef { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivMakersRef);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMaxReorderLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivMaxReorderLevel);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivMinimumReorderLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivMinimumReorderLevel);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivName);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperational { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivOperational);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivOperationalMinStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivOperationalMinStock);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivPlateSheetNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivPlateSheetNumber);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRented { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivRented);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivShelfLifeDuration { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivShelfLifeDuration);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivSubstance { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivSubstance);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivTechnical);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivTechnicalMinStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivTechnicalMinStock);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivVolume);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PmslibraryPartsConsumableFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PmslibraryPartsConsumableFieldIndex.VivWeight);}}
	}
}
