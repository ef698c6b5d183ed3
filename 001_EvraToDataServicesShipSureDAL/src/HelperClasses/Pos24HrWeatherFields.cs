/*
 * Supplies the fields of Pos24HrWeatherEntity as static EntityField2 properties for LLBLGen query
 * expressions. Each getter hands one Pos24HrWeatherFieldIndex member to EntityFieldFactory.Create
 * and casts the returned field, keeping nothing between reads. Reading a property has no side
 * effects in this class and needs no earlier call.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field creation class for the fields available in the <see cref="T:Pos24HrWeatherEntity"/> type.
	/// </summary>
	public class Pos24HrWeatherFields
	{
		/// <summary>
		/// PDRId_SwellDirection. 
		/// </summary>
		public static EntityField2 PdrIdSwellDirection
		{
			// PdrIdSwellDirection is read through Pos24HrWeatherFieldIndex, so despite its prefix
			// it is a field of this entity.
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PdrIdSwellDirection); }
		}
		
		/// <summary>
		/// PHW_CreatedBy. 
		/// </summary>
		public static EntityField2 PhwCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwCreatedBy); }
		}
		
		/// <summary>
		/// PHW_CreatedOn. 
		/// </summary>
		public static EntityField2 PhwCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwCreatedOn); }
		}
		
		/// <summary>
		/// PHWId. 
		/// </summary>
		public static EntityField2 PhwId
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwId); }
		}
		
		/// <summary>
		/// PHW_IsDeleted. 
		/// </summary>
		public static EntityField2 PhwIsDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwIsDeleted); }
		}
		
		/// <summary>
		/// PHW_RecordedAt. 
		/// </summary>
		public static EntityField2 PhwRecordedAt
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwRecordedAt); }
		}
		
		/// <summary>
		/// PHW_UpdatedBy. 
		/// </summary>
		public static EntityField2 PhwUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwUpdatedBy); }
		}
		
		/// <summary>
		/// PHW_UpdatedOn. 
		/// </summary>
		public static EntityField2 PhwUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwUpdatedOn); }
		}
		
		/// <summary>
		/// PHW_WindDir. 
		/// </summary>
		public static EntityField2 PhwWindDir
		{
			// PhwWindDir, PhwWindForce and PhwWindSpeed are three independent fields. This class
			// neither links them nor checks them against each other.
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwWindDir); }
		}
		
		/// <summary>
		/// PHW_WindForce. 
		/// </summary>
		public static EntityField2 PhwWindForce
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwWindForce); }
		}
		
		/// <summary>
		/// PHW_WindSpeed. 
		/// </summary>
		public static EntityField2 PhwWindSpeed
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.PhwWindSpeed); }
		}
		
		/// <summary>
		/// PROId. 
		/// </summary>
		public static EntityField2 ProId
		{
			// This ProId belongs to Pos24HrWeather, and PitchAndRollFields.ProId is a different
			// entity's field. A predicate comparing the two needs both properties.
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.ProId); }
		}
		
		/// <summary>
		/// Rowguid. 
		/// </summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.Rowguid); }
		}
		
		/// <summary>
		/// SPAId. 
		/// </summary>
		public static EntityField2 SpaId
		{
			// SpaId and WavId, like the rest, have no backing field, so the factory is asked again
			// each time the getter runs.
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.SpaId); }
		}
		
		/// <summary>
		/// WAVId. 
		/// </summary>
		public static EntityField2 WavId
		{
			get { return (EntityField2)EntityFieldFactory.Create(Pos24HrWeatherFieldIndex.WavId); }
		}
	}
}
