using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApsReportAttributeEntity</summary>
	public class ApsReportAttributeFields
	{
		/// <summary>Creates a new ApsReportAttributeEntity.AliIdReportAttribute field instance</summary>
		public static EntityField2 AliIdReportAttribute
		{
			// AliIdReportAttribute names which attribute applies, while ArpIdReport names which
			// report; a row links one report to one attribute.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AliIdReportAttribute); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraActive field instance</summary>
		public static EntityField2 AraActive
		{
			// AraActive and AraCancelled are separate columns, so filtering out retired attributes
			// takes conditions on both.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraActive); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraCancelled field instance</summary>
		public static EntityField2 AraCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraCancelled); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraCreatedBy field instance</summary>
		public static EntityField2 AraCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraCreatedBy); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraCreatedOn field instance</summary>
		public static EntityField2 AraCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraCreatedOn); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraId field instance</summary>
		public static EntityField2 AraId
		{
			// AraId is the only key column that belongs to this entity; the fields with other
			// prefixes point to other tables.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraId); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraUpdatedBy field instance</summary>
		public static EntityField2 AraUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraUpdatedBy); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.AraUpdatedOn field instance</summary>
		public static EntityField2 AraUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.AraUpdatedOn); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.ArpIdReport field instance</summary>
		public static EntityField2 ArpIdReport
		{
			// ArpIdReport shares the Arp prefix with ApsReportFields yet belongs to this entity,
			// so take it from this class when building filters on attributes.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.ArpIdReport); }
		}
		/// <summary>Creates a new ApsReportAttributeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// As in every class here, a new field object is built on each read and nothing is
			// cached.
			get { return (EntityField2)EntityFieldFactory.Create(ApsReportAttributeFieldIndex.Rowguid); }
		}
	}
}
