namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarlinsTestEntity</summary>
	public class CrewMarlinsTestFields
	{
		/// <summary>Creates a new CrewMarlinsTestEntity.MtmActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmActive
		{
			// A new field object is made on every read, so caching the result is the caller's
			// choice and not something this class does.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsTestFieldIndex.MtmActive); }
		}

		/// <summary>Creates a new CrewMarlinsTestEntity.MtmDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsTestFieldIndex.MtmDescription); }
		}

		/// <summary>Creates a new CrewMarlinsTestEntity.MtmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmId
		{
			// Selecting the wrong CrewMarlinsTestFieldIndex member would quietly point this
			// property at another column, because the enum value alone picks the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsTestFieldIndex.MtmId); }
		}

		/// <summary>Creates a new CrewMarlinsTestEntity.MtmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsTestFieldIndex.MtmUpdatedBy); }
		}

		/// <summary>Creates a new CrewMarlinsTestEntity.MtmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsTestFieldIndex.MtmUpdatedOn); }
		}

		/// <summary>Creates a new CrewMarlinsTestEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsTestFieldIndex.Rowguid); }
		}

	}

}
