using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRankCategoryEntity</summary>
	public class CrewRankCategoryFields
	{
		/// <summary>Creates a new CrewRankCategoryEntity.AliId field instance</summary>
		public static EntityField2 AliId
		{
			// The index must come from CrewRankCategoryFieldIndex. An index taken from another
			// entity's enum would produce a field of that other entity.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.AliId);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaDescription field instance</summary>
		public static EntityField2 CcaDescription
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaDescription);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaId field instance</summary>
		public static EntityField2 CcaId
		{
			// CrewRankFields also has a CcaId, which is a separate field on the rank entity. In a
			// join, pick the class whose entity owns the side of the relation you mean.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaId);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaIsOfficer field instance</summary>
		public static EntityField2 CcaIsOfficer
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaIsOfficer);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaIsSenOfficer field instance</summary>
		public static EntityField2 CcaIsSenOfficer
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaIsSenOfficer);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaPcngroup field instance</summary>
		public static EntityField2 CcaPcngroup
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaPcngroup);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaSequenceNumber field instance</summary>
		public static EntityField2 CcaSequenceNumber
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaSequenceNumber);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaShortName field instance</summary>
		public static EntityField2 CcaShortName
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaShortName);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaUpdatedBy field instance</summary>
		public static EntityField2 CcaUpdatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaUpdatedBy);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.CcaUpdatedOn field instance</summary>
		public static EntityField2 CcaUpdatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.CcaUpdatedOn);}
		}
		/// <summary>Creates a new CrewRankCategoryEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Like every getter here, this returns a new instance on each call. Compare fields by
			// their entity and name, not by reference.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankCategoryFieldIndex.Rowguid);}
		}
	}
}
