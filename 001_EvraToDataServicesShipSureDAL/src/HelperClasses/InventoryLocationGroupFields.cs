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
	/// <summary>Field Creation Class for entity InventoryLocationGroupEntity</summary>
	public class InventoryLocationGroupFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the MlaIdLocationType field.</summary>
		public static EntityField2 MlaIdLocationType { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.MlaIdLocationType);}}

		/// <summary>Returns a new IEntityField2 object for the PigDeleted field.</summary>
		public static EntityField2 PigDeleted { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.PigDeleted);}}

		/// <summary>Returns a new IEntityField2 object for the PigDescription field.</summary>
		public static EntityField2 PigDescription { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.PigDescription);}}

		/// <summary>Returns a new IEntityField2 object for the PigId field.</summary>
		public static EntityField2 PigId { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.PigId);}}

		/// <summary>Returns a new IEntityField2 object for the PigParentId field.</summary>
		public static EntityField2 PigParentId { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.PigParentId);}}

		/// <summary>Returns a new IEntityField2 object for the PigUpdatedBy field.</summary>
		public static EntityField2 PigUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.PigUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the PigUpdatedOn field.</summary>
		public static EntityField2 PigUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.PigUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(InventoryLocationGroupFieldIndex.Rowguid);}}
	
		#endregion
	}
}
