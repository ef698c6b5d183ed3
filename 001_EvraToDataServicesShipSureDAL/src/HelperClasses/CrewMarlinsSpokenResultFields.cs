/*
 * Supplies EntityField2 objects for CrewMarlinsSpokenResultEntity in the same way as the other
 * field classes: each static getter hands one CrewMarlinsSpokenResultFieldIndex member to
 * EntityFieldFactory.Create and casts what comes back. Nothing is kept between calls, so the
 * factory is the only piece the getters share. A new getter compiles only if the enum has a member
 * with the matching name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewMarlinsSpokenResultEntity</summary>
	public class CrewMarlinsSpokenResultFields
	{
		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.MspActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MspActive
		{
			// Passes CrewMarlinsSpokenResultFieldIndex.MspActive; comparing the returned field
			// with a value gives a filter on CrewMarlinsSpokenResultEntity rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.MspActive); }
		}

		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.MspDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MspDescription
		{
			// Passes CrewMarlinsSpokenResultFieldIndex.MspDescription; the result can also go into
			// a sort clause to order fetched rows.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.MspDescription); }
		}

		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.MspId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MspId
		{
			// Passes CrewMarlinsSpokenResultFieldIndex.MspId; the cast throws InvalidCastException
			// if the factory returns a type other than EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.MspId); }
		}

		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.MspMark field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MspMark
		{
			// Passes CrewMarlinsSpokenResultFieldIndex.MspMark, and no argument or range check
			// takes place, only the Create call and the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.MspMark); }
		}

		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.MspUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MspUpdatedBy
		{
			// Passes CrewMarlinsSpokenResultFieldIndex.MspUpdatedBy; the Msp prefix marks every
			// field of this entity except Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.MspUpdatedBy); }
		}

		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.MspUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MspUpdatedOn
		{
			// Passes CrewMarlinsSpokenResultFieldIndex.MspUpdatedOn, and each read makes its own
			// Create call rather than reading a stored field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.MspUpdatedOn); }
		}

		/// <summary>Creates a new CrewMarlinsSpokenResultEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This comes from CrewMarlinsSpokenResultFieldIndex, so it is a different field from
			// the Rowguid of the other field classes despite the shared name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewMarlinsSpokenResultFieldIndex.Rowguid); }
		}

	}

}
