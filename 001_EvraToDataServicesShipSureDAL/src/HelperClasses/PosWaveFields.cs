using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity PosWaveEntity<br/><br/>
	/// </summary>
	public class PosWaveFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every read creates its field through the factory, with no caching in this class.
			// Aliases or expressions set on one result stay with that object.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.Rowguid);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavId
		{
			// The cast assumes the factory returns EntityField2 for PosWaveFieldIndex members. Any
			// other IEntityField would throw InvalidCastException here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavId);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavMax field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavMax
		{
			// The Max and MaxDecimal getters use two separate index members. Each yields its own
			// field, so queries must choose the one they mean.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavMax);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavMaxDecimal field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavMaxDecimal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavMaxDecimal);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavMin field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavMin
		{
			// Min and MinDecimal are also separate index members, as with the Max pair above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavMin);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavMinDecimal field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavMinDecimal
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavMinDecimal);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavName
		{
			// PosWindForceFields also has a WavId getter. That one uses PosWindForceFieldIndex, so
			// it builds that entity's field, not this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavName);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavUpdatedBy);}
		}

		/// <summary>Returns a new IEntityField object which represents the PosWaveEntity.WavUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WavUpdatedOn
		{
			// The pattern is unchanged here. The property name, the enum member and the summary
			// all need to match for a safe rename.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(PosWaveFieldIndex.WavUpdatedOn);}
		}

		#endregion
	}
}
