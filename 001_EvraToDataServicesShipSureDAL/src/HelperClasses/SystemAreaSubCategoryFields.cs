/*
 * Exposes one LLBLGen Pro field descriptor per column of the SystemAreaSubCategory entity, for use
 * in filters, sorts and projections. Each static getter passes its own
 * SystemAreaSubCategoryFieldIndex value to EntityFieldFactory.Create and casts the result to
 * EntityField2. The class holds no state.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	public class SystemAreaSubCategoryFields
	{
		/// <summary>
		/// NtyId is the one property here without the Vsa prefix. It is still resolved through the
		/// same index enum as the others.
		/// </summary>
		public static EntityField2 NtyId { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.NtyId);}}
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.Rowguid);}}
		/// <summary>
		/// VsaActive is exposed like any other column, and nothing in this class filters on it.
		/// Callers must add that condition themselves.
		/// </summary>
		public static EntityField2 VsaActive { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaActive);}}
		public static EntityField2 VsaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaCreatedBy);}}
		public static EntityField2 VsaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaCreatedOn);}}
		public static EntityField2 VsaId { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaId);}}
		public static EntityField2 VsaSubSystemArea { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaSubSystemArea);}}
		public static EntityField2 VsaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaUpdatedBy);}}
		public static EntityField2 VsaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(SystemAreaSubCategoryFieldIndex.VsaUpdatedOn);}}
	}
}
