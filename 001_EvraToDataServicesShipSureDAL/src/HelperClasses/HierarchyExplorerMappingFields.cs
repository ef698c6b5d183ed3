/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HierarchyExplorerMappingEntity</summary>
	public class HierarchyExplorerMappingFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the HemCreatedBy field.</summary>
		public static EntityField2 HemCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.HemCreatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the HemCreatedOn field.</summary>
		public static EntityField2 HemCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.HemCreatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the HemDeleted field.</summary>
		public static EntityField2 HemDeleted { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.HemDeleted);}}

		/// <summary>Returns a new IEntityField2 object for the HemId field.</summary>
		public static EntityField2 HemId { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.HemId);}}

		/// <summary>Returns a new IEntityField2 object for the HemUpdatedBy field.</summary>
		public static EntityField2 HemUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.HemUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the HemUpdatedOn field.</summary>
		public static EntityField2 HemUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.HemUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the PgrId field.</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.PgrId);}}

		/// <summary>Returns a new IEntityField2 object for the PtrId field.</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.PtrId);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.Rowguid);}}

		/// <summary>Returns a new IEntityField2 object for the SourceId field.</summary>
		public static EntityField2 SourceId { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.SourceId);}}

		/// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.VesId);}}

		/// <summary>Returns a new IEntityField2 object for the VlkSourceId field.</summary>
		public static EntityField2 VlkSourceId { get { return (EntityField2)EntityFieldFactory.Create(HierarchyExplorerMappingFieldIndex.VlkSourceId);}}
	
		#endregion
	}
}
