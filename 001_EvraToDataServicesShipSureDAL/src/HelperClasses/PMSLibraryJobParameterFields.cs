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
	/// <summary>Field Creation Class for entity PMSLibraryJobParameterEntity</summary>
	public class PMSLibraryJobParameterFields
	{
		/// <summary>Creates a new PMSLibraryJobParameterFields instance</summary>
		public PMSLibraryJobParameterFields()
		{
		}

		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JslId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.JslId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.MlaId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjbId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjpCreatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjpCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjpDeleted);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjpId);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjpUpdatedBy);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjpUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.PjpUpdatedOn);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.Rowguid);}}
		/// <summary>Gets the EntityField2 object for the field as specified by the PMSLibraryJobParameterFieldIndex enum value.</summary>
		/// <remarks>Used in relationPredicateBucket's, to prevent code generation for the same field twice.</remarks>
		/// <returns>IEntityField2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PMSLibraryJobParameterFieldIndex.SourceId);}}
	}
}
