/*
 * Supplies LLBLGen Pro EntityField2 objects for PosPortTugEntity, with one static getter per
 * field. Each getter passes a PosPortTugFieldIndex member to EntityFieldFactory.Create and casts
 * the result. The class has no fields and no instance members, so it shares nothing between calls
 * and any getter may be read at any time. It follows the same pattern as PosPortRunningHourFields
 * and PosSeaBreakFields and differs only in the enum type it uses.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosPortTugEntity</summary>
	public class PosPortTugFields
	{
		/// <summary>Creates a new PosPortTugEntity.PosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// This PosId is built from PosPortTugFieldIndex.PosId, so it is a different field from
			// PosPortRunningHourFields.PosId even though the two read the same in calling code.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PosId); }
		}

		/// <summary>Creates a new PosPortTugEntity.PsfId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsfId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PsfId); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgAd field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgAd
		{
			// PtgAd differs from the other getters only in its enum member, so it behaves the same
			// on odd factory output: a null result passes the cast, and any object that is not an
			// EntityField2 throws.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgAd); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgDeleted); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgId
		{
			// PtgId uses the same factory call as every neighbor. Which field is the key is
			// decided by the entity definition, not by anything in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgId); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgMadeFast field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgMadeFast
		{
			// PtgMadeFast and PtgReleased sit apart only because the list is alphabetical. Each
			// getter is independent, and reading one never affects the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgMadeFast); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgName); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgReleased field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgReleased
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgReleased); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgUpdatedBy
		{
			// PtgUpdatedBy and PtgUpdatedOn are separate enum members. Swapping them by mistake
			// still compiles, since both getters return the same EntityField2 type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgUpdatedBy); }
		}

		/// <summary>Creates a new PosPortTugEntity.PtgUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtgUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.PtgUpdatedOn); }
		}

		/// <summary>Creates a new PosPortTugEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new PosPortTugEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Rowguid and VesId use the same names as on the other two classes, yet each resolves
			// through PosPortTugFieldIndex and so stays bound to PosPortTugEntity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosPortTugFieldIndex.VesId); }
		}
	}
}
