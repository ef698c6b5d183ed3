/*
 * Exposes the six columns of the catalogue-section projection, from the parent section through the
 * section's cloud document status, as static EntityField2 properties for LLBLGen filters, sorts
 * and projections. Each getter passes one CatalogueSectionProjectionFieldIndex value to
 * EntityFieldFactory.Create and casts the result, and the class keeps no state.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity CatalogueSectionProjectionEntity and all it's subtypes
	/// </summary>
	public class CatalogueSectionProjectionFields
	{
		#region Class Member Declarations
        /// <summary>The ParentSectionId field.</summary>
        public static EntityField2 ParentSectionId
		{
			// These fields and the same-named ones in the other helper classes come from different
			// index enums. Each must be used only with queries over its own entity.
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueSectionProjectionFieldIndex.ParentSectionId);}
		}
		
		/// <summary>The ParentSectionName field.</summary>
		public static EntityField2 ParentSectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueSectionProjectionFieldIndex.ParentSectionName);}
		}
		
		/// <summary>The SectionId field.</summary>
		public static EntityField2 SectionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueSectionProjectionFieldIndex.SectionId);}
		}
		
		/// <summary>The SectionName field.</summary>
		public static EntityField2 SectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueSectionProjectionFieldIndex.SectionName);}
		}
		
		/// <summary>The SectionDocumentId field.</summary>
		public static EntityField2 SectionDocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueSectionProjectionFieldIndex.SectionDocumentId);}
		}
		
		/// <summary>The SectionCloudDocumentStatus field.</summary>
		public static EntityField2 SectionCloudDocumentStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(CatalogueSectionProjectionFieldIndex.SectionCloudDocumentStatus);}
		}
		#endregion
	}
}
