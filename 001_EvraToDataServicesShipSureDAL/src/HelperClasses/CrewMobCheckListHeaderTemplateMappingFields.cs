using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobCheckListHeaderTemplateMappingEntity</summary>
	public class CrewMobCheckListHeaderTemplateMappingFields
	{
		/// <summary>Creates a new HtmId field instance</summary>
		public static EntityField2 HtmId
		{
			// Each access builds a new field from CrewMobCheckListHeaderTemplateMappingFieldIndex;
			// use an alias when the same entity shows up twice in a query.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmId);}
		}

		/// <summary>Creates a new MchId field instance</summary>
		public static EntityField2 MchId
		{
			// MchId together with MctId links a header to a template; both are plain fields here,
			// and nothing in this class stops a pair from appearing twice.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.MchId);}
		}

		/// <summary>Creates a new MctId field instance</summary>
		public static EntityField2 MctId
		{
			// MctId has the same name as the key in CrewMobChecklistTemplateFields, which a join
			// to the template can match on.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.MctId);}
		}

		/// <summary>Creates a new HtmCancelled field instance</summary>
		public static EntityField2 HtmCancelled
		{
			// A cancelled link row stays in the table, so queries that want only live links filter
			// on this field.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCancelled);}
		}

		/// <summary>Creates a new HtmCreatedBy field instance</summary>
		public static EntityField2 HtmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedBy);}
		}

		/// <summary>Creates a new HtmCreatedOn field instance</summary>
		public static EntityField2 HtmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmCreatedOn);}
		}

		/// <summary>Creates a new HtmUpdatedBy field instance</summary>
		public static EntityField2 HtmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedBy);}
		}

		/// <summary>Creates a new HtmUpdatedOn field instance</summary>
		public static EntityField2 HtmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.HtmUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobCheckListHeaderTemplateMappingFieldIndex.Rowguid);}
		}

	}
}
