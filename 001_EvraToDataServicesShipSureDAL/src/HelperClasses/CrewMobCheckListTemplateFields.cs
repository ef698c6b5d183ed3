using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMobChecklistTemplateEntity</summary>
	public class CrewMobChecklistTemplateFields
	{
		/// <summary>Creates a new MctId field instance</summary>
		public static EntityField2 MctId
		{
			// The class is named CrewMobChecklistTemplateFields, with a lower-case "l", while the
			// file name differs in case; callers must use the class name as written.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctId);}
		}

		/// <summary>Creates a new MctName field instance</summary>
		public static EntityField2 MctName
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctName);}
		}

		/// <summary>Creates a new MctDefault field instance</summary>
		public static EntityField2 MctDefault
		{
			// MctDefault and MctActive are separate fields, so a query for the template in use may
			// need to filter on both.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctDefault);}
		}

		/// <summary>Creates a new MctActive field instance</summary>
		public static EntityField2 MctActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctActive);}
		}

		/// <summary>Creates a new MctCreatedBy field instance</summary>
		public static EntityField2 MctCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctCreatedBy);}
		}

		/// <summary>Creates a new MctCreatedOn field instance</summary>
		public static EntityField2 MctCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctCreatedOn);}
		}

		/// <summary>Creates a new MctUpdatedBy field instance</summary>
		public static EntityField2 MctUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctUpdatedBy);}
		}

		/// <summary>Creates a new MctUpdatedOn field instance</summary>
		public static EntityField2 MctUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.MctUpdatedOn);}
		}

		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Like the other getters, this one builds a new field on each call from this entity's
			// own field index.
			get { return (EntityField2)EntityFieldFactory.Create(CrewMobChecklistTemplateFieldIndex.Rowguid);}
		}

	}
}
