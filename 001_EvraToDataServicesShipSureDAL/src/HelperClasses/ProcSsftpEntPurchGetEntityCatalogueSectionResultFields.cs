/*
 * Gives typed access to the six columns of the section result row entity. It mirrors the section
 * projection's member names and order but builds every field from
 * ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex. Each getter is a stateless call to
 * EntityFieldFactory.Create followed by an explicit cast to EntityField2. That cast throws
 * InvalidCastException if the factory returns another field type.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity ProcSsftpEntPurchGetEntityCatalogueSectionResultRowEntity and all it's subtypes
	/// </summary>
	public class ProcSsftpEntPurchGetEntityCatalogueSectionResultFields
	{
		#region Class Member Declarations
        /// <summary>The ParentSectionId field.</summary>
        public static EntityField2 ParentSectionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.ParentSectionId);}
		}
		
		/// <summary>The ParentSectionName field.</summary>
		public static EntityField2 ParentSectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.ParentSectionName);}
		}
		
		/// <summary>The SectionId field.</summary>
		public static EntityField2 SectionId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionId);}
		}
		
		/// <summary>The SectionName field.</summary>
		public static EntityField2 SectionName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionName);}
		}
		
		/// <summary>The SectionDocumentId field.</summary>
		public static EntityField2 SectionDocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionDocumentId);}
		}
		
		/// <summary>The SectionCloudDocumentStatus field.</summary>
		public static EntityField2 SectionCloudDocumentStatus
		{
			// Adding a column to this result row needs a new index value plus a getter like this
			// one. The class does not iterate the enum, so a missing getter leaves the column
			// unreachable by name.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex.SectionCloudDocumentStatus);}
		}
		#endregion
	}
}
