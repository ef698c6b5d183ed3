using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosPort24HrWeatherEntity</summary>
	public class PosPort24HrWeatherFields
	{
		/// <summary>Creates a new PosPort24HrWeatherEntity.PdrIdSwellDirection field instance</summary>
		public static EntityField2 PdrIdSwellDirection
		{
			// Like the position fields, this returns a new EntityField2 from the factory on every
			// read, so callers may alias or change it without affecting other queries.
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PdrIdSwellDirection);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphCreatedBy field instance</summary>
		public static EntityField2 PphCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphCreatedBy);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphCreatedOn field instance</summary>
		public static EntityField2 PphCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphCreatedOn);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphId field instance</summary>
		public static EntityField2 PphId
		{
			// The factory receives only the PosPort24HrWeatherFieldIndex value; key status and
			// data type come from the entity's definition, not from this getter.
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphId);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphIsDeleted field instance</summary>
		public static EntityField2 PphIsDeleted
		{
			// No filter is added on this field here; leaving out deleted weather rows is up to the
			// query that uses it.
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphIsDeleted);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphRecordedAt field instance</summary>
		public static EntityField2 PphRecordedAt
		{
			// PphRecordedAt is a separate index from PphCreatedOn and PphUpdatedOn, so sorting or
			// filtering on one takes no account of the others.
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphRecordedAt);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphUpdatedBy field instance</summary>
		public static EntityField2 PphUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphUpdatedBy);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphUpdatedOn field instance</summary>
		public static EntityField2 PphUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphUpdatedOn);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphWindDir field instance</summary>
		public static EntityField2 PphWindDir
		{
			// Wind direction, force and speed are three separate fields; a condition on one sets
			// nothing on the other two.
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphWindDir);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphWindForce field instance</summary>
		public static EntityField2 PphWindForce
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphWindForce);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PphWindSpeed field instance</summary>
		public static EntityField2 PphWindSpeed
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PphWindSpeed);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.ProId field instance</summary>
		public static EntityField2 ProId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.ProId);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.PsfId field instance</summary>
		public static EntityField2 PsfId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.PsfId);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Same property name as PoslistFields.Rowguid, but a different index enum and entity,
			// so the two are not interchangeable in a predicate.
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new PosPort24HrWeatherEntity.WavId field instance</summary>
		public static EntityField2 WavId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(PosPort24HrWeatherFieldIndex.WavId);}
		}
		
	}
}
