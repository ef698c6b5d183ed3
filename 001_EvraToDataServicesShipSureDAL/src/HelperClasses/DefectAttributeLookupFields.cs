using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DefectAttributeLookupEntity</summary>
	public class DefectAttributeLookupFields
	{
		/// <summary>Creates a new DalActive field instance</summary>
		public static EntityField2 DalActive { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalActive);}}
		/// <summary>Creates a new DalDescription field instance</summary>
		public static EntityField2 DalDescription { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalDescription);}}
		/// <summary>Creates a new DalId field instance</summary>
		public static EntityField2 DalId { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalId);}}
		/// <summary>Creates a new DalLookupCode field instance</summary>
		public static EntityField2 DalLookupCode { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalLookupCode);}}
		/// <summary>Creates a new DalName field instance</summary>
		public static EntityField2 DalName { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalName);}}
		/// <summary>Creates a new DalShortCode field instance</summary>
		public static EntityField2 DalShortCode { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalShortCode);}}
		/// <summary>Creates a new DalSortOrder field instance</summary>
		public static EntityField2 DalSortOrder { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalSortOrder);}}
		/// <summary>Creates a new DalUpdatedBy field instance</summary>
		public static EntityField2 DalUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalUpdatedBy);}}
		/// <summary>Creates a new DalUpdatedOn field instance</summary>
		public static EntityField2 DalUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.DalUpdatedOn);}}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DefectAttributeLookupFieldIndex.Rowguid);} }
	}
}
