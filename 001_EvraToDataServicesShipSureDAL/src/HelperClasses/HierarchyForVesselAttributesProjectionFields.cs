using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HierarchyForVesselAttributesProjection</summary>
	public class HierarchyForVesselAttributesProjectionFields
	{
		/// <summary>Creates a new HierarchyForVesselAttributesProjectionFields.SyaId field instance</summary>
		public static EntityField2 SyaId
		{
			// A new field instance is made on every read, so filters and sorts built from this
			// class never share state.
			get { return (EntityField2)EntityFieldFactory.Create(HierarchyForVesselAttributesProjectionFieldIndex.SyaId);}
		}

		/// <summary>Creates a new HierarchyForVesselAttributesProjectionFields.SystemAreaId field instance</summary>
		public static EntityField2 SystemAreaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HierarchyForVesselAttributesProjectionFieldIndex.SystemAreaId);}
		}

		/// <summary>Creates a new HierarchyForVesselAttributesProjectionFields.SystemAreaName field instance</summary>
		public static EntityField2 SystemAreaName
		{
			get { return (EntityField2)EntityFieldFactory.Create(HierarchyForVesselAttributesProjectionFieldIndex.SystemAreaName);}
		}

		/// <summary>Creates a new HierarchyForVesselAttributesProjectionFields.PvcParentId field instance</summary>
		public static EntityField2 PvcParentId
		{
			// PvcParentId and ParentSyaId are two separate parent keys in the view, and a
			// hierarchy join has to choose which one to use.
			get { return (EntityField2)EntityFieldFactory.Create(HierarchyForVesselAttributesProjectionFieldIndex.PvcParentId);}
		}

		/// <summary>Creates a new HierarchyForVesselAttributesProjectionFields.ParentSyaId field instance</summary>
		public static EntityField2 ParentSyaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HierarchyForVesselAttributesProjectionFieldIndex.ParentSyaId);}
		}

		/// <summary>Creates a new HierarchyForVesselAttributesProjectionFields.MappedComponentCount field instance</summary>
		public static EntityField2 MappedComponentCount
		{
			// The count is computed by the view, and the accessor does not compute it or change
			// it.
			get { return (EntityField2)EntityFieldFactory.Create(HierarchyForVesselAttributesProjectionFieldIndex.MappedComponentCount);}
		}
	}
}
