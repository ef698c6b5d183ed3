using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PosWindForceEntity<br/><br/>
	/// </summary>
	public class PosWindForceFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfDescription
		{
			// Getters here call the factory on every read and cache nothing. Callers can set an
			// alias on one result without affecting another read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfDescription);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfId
		{
			// The cast requires the factory to return an EntityField2 for PosWindForceFieldIndex
			// members. Any other IEntityField makes this throw.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfMaxSpeed field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfMaxSpeed
		{
			// MaxSpeed and MinSpeed come from separate index members. Swapping the enum members
			// here would silently swap the columns in queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfMaxSpeed);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfMinSpeed field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfMinSpeed
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfMinSpeed);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfName
		{
			// This getter takes no argument and reads no state. The enum member alone decides
			// which field it describes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfName);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfScale field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfScale
		{
			// The result is only a field description. No value is read or checked in this getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfScale);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.PwfUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PwfUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.PwfUpdatedOn);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each entity has its own Rowguid getter. This one uses PosWindForceFieldIndex, so it
			// is not interchangeable with the Rowguid in other classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.Rowguid);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWindForceEntity.WavId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavId
		{
			// This WavId comes from PosWindForceFieldIndex, not PosWaveFieldIndex. Even with the
			// same name, the two getters build different fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWindForceFieldIndex.WavId);}
		}

		#endregion
	}
}
