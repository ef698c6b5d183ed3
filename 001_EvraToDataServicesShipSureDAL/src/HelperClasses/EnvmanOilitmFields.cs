using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity EnvmanOilitmEntity</summary>
	public class EnvmanOilitmFields {
		/// <summary>Creates a new EnvmanOilitmEntity.ApplicableAtPort field instance</summary>
		public static EntityField2 ApplicableAtPort { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.ApplicableAtPort);}}

		/// <summary>Creates a new EnvmanOilitmEntity.ApplicableAtSea field instance</summary>
		public static EntityField2 ApplicableAtSea { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.ApplicableAtSea);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EalIdOptionType field instance</summary>
		public static EntityField2 EalIdOptionType { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EalIdOptionType);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoApplicableForOws field instance</summary>
		public static EntityField2 EnoApplicableForOws { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoApplicableForOws);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoApplicableForSludge field instance</summary>
		public static EntityField2 EnoApplicableForSludge { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoApplicableForSludge);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoCode field instance</summary>
		public static EntityField2 EnoCode { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoCode);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoDeleted field instance</summary>
		public static EntityField2 EnoDeleted { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoDeleted);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoDescription field instance</summary>
		public static EntityField2 EnoDescription { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoDescription);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoId field instance</summary>
		public static EntityField2 EnoId { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoId);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoIncludeInDropDown field instance</summary>
		public static EntityField2 EnoIncludeInDropDown { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoIncludeInDropDown);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoIsActive field instance</summary>
		public static EntityField2 EnoIsActive { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoIsActive);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoIsLatLongApplicable field instance</summary>
		public static EntityField2 EnoIsLatLongApplicable { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoIsLatLongApplicable);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoIsOption field instance</summary>
		public static EntityField2 EnoIsOption { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoIsOption);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoItemNo field instance</summary>
		public static EntityField2 EnoItemNo { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoItemNo);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoType field instance</summary>
		public static EntityField2 EnoType { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoType);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoUpdateBy field instance</summary>
		public static EntityField2 EnoUpdateBy { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoUpdateBy);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoUpdateOn field instance</summary>
		public static EntityField2 EnoUpdateOn { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoUpdateOn);}}

		/// <summary>Creates a new EnvmanOilitmEntity.EnoValueType field instance</summary>
		public static EntityField2 EnoValueType { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.EnoValueType);}}

		/// <summary>Creates a new EnvmanOilitmEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(EnvmanOilitmFieldIndex.Rowguid);}}
	}
}
