using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DrydockAttributeLookupEntity</summary>
	public class DrydockAttributeLookupFields
	{
		/// <summary>Creates a new DrydockAttributeLookupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.Rowguid);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaCreatedBy field instance</summary>
		public static EntityField2 VdaCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaCreatedBy);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaCreatedOn field instance</summary>
		public static EntityField2 VdaCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaCreatedOn);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaDeleted field instance</summary>
		public static EntityField2 VdaDeleted { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaDeleted);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaDescription field instance</summary>
		public static EntityField2 VdaDescription { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaDescription);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaId field instance</summary>
		public static EntityField2 VdaId { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaId);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaLookupCode field instance</summary>
		public static EntityField2 VdaLookupCode { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaLookupCode);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaName field instance</summary>
		public static EntityField2 VdaName { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaName);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaShortCode field instance</summary>
		public static EntityField2 VdaShortCode { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaShortCode);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaSortOrder field instance</summary>
		public static EntityField2 VdaSortOrder { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaSortOrder);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaUpdatedBy field instance</summary>
		public static EntityField2 VdaUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaUpdatedBy);}}

		/// <summary>Creates a new DrydockAttributeLookupEntity.VdaUpdatedOn field instance</summary>
		public static EntityField2 VdaUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DrydockAttributeLookupFieldIndex.VdaUpdatedOn);}}
	}
}
