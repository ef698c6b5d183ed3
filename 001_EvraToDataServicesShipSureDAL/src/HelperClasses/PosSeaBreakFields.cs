/*
 * Provides LLBLGen Pro EntityField2 objects for PosSeaBreakEntity, with one static read-only
 * property per field; it has far more fields than the two sibling classes. Every getter passes one
 * PosSeaBreakFieldIndex member to EntityFieldFactory.Create and casts the result to EntityField2,
 * and that enum member is the only thing that sets one property apart from another. Nothing is
 * stored or cached, so getters can be read in any order and any number of times. Many names here
 * differ by a single suffix or prefix, so choosing the exact property matters more than in the
 * sibling classes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PosSeaBreakEntity</summary>
	public class PosSeaBreakFields
	{
		/// <summary>Creates a new PosSeaBreakEntity.PgrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// PgrId is the first of several Id-suffixed properties (PgrId, PlaId, PosId, PtrId,
			// SpaId, SpbId and VesId). Each maps to its own PosSeaBreakFieldIndex member, so none
			// is an alias for another.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.PgrId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.PlaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlaId
		{
			// Like every getter here, this one calls the factory again on each read. The class
			// keeps no reference to the returned object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.PlaId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.PlkIdBreakInPassageType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdBreakInPassageType
		{
			// PlkIdBreakInPassageType and VlkIdBreakInPassageType share a suffix but are distinct
			// enum members. Using one in place of the other compiles and silently targets a
			// different field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.PlkIdBreakInPassageType); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.PlkIdOffHireType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlkIdOffHireType
		{
			// PlkIdOffHireType has no Vlk counterpart in this class, unlike
			// PlkIdBreakInPassageType.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.PlkIdOffHireType); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.PosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// This PosId is bound to PosSeaBreakFieldIndex, so it is not the same field as the
			// PosId properties on PosPortRunningHourFields or PosPortTugFields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.PosId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// The cast on this line throws InvalidCastException if Create returns an object that
			// is not an EntityField2, and it passes a null result through unchanged. The same
			// holds for every getter in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.PtrId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears on all three field classes under the same name. Only the enum type
			// in the argument ties this one to PosSeaBreakEntity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.Rowguid); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpaId
		{
			// SpaId falls between Rowguid and the Spb group purely by alphabetical order. Its
			// position says nothing about the enum's values.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpaId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbApprovedHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbApprovedHrs
		{
			// SpbApprovedHrs opens the Spb-prefixed run, which holds most of this class's
			// properties.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbApprovedHrs); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbComment field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbComment
		{
			// The global:: prefixes make SD and EvraTo resolve from the root namespace, so a
			// like-named type inside HelperClasses cannot capture them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbComment); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbDeleted
		{
			// SpbDeleted is returned like any other field, and this class applies no filtering on
			// it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbDeleted); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbDo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbDo
		{
			// SpbDo is used as it stands. Its getter follows the shared pattern, with only the
			// enum member changed.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbDo); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbDur field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbDur
		{
			// SpbDur and SpbDurD are separate properties backed by separate enum members. The
			// trailing D makes them easy to confuse in calling code.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbDur); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbDurD field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbDurD
		{
			// SpbDurD passes PosSeaBreakFieldIndex.SpbDurD and returns the same EntityField2 type
			// as SpbDur, so the compiler cannot catch a swap between them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbDurD); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbFoMe field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbFoMe
		{
			// SpbFoMe and SpbLsfo are used as they stand. Like the rest, each simply hands its
			// enum member to the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbFoMe); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbFrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbFrom
		{
			// SpbFrom and SpbTo are listed far apart only because of alphabetical order, and
			// nothing in this class links the two.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbFrom); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbGo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbGo
		{
			// SpbGo is used as it stands. Like every getter, it takes no parameters and has no
			// setter, so callers can read it but not replace it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbGo); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbId
		{
			// SpbId comes from the same factory call as the other Id properties; the class itself
			// marks no field as a key.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLat1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLat1
		{
			// SpbLat1, SpbLat2 and SpbLat3 each pass their own numbered enum member. Copying this
			// getter to make another numbered one means changing the digit in both the property
			// name and the argument.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLat1); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLat2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLat2
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLat2); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLat3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLat3
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLat3); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLng field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLng
		{
			// SpbLng, SpbLngcargo and SpbLong1 to SpbLong3 are five distinct properties. SpbLng is
			// not part of the numbered SpbLong series, so check the exact name before use.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLng); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLngcargo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLngcargo
		{
			// SpbLngcargo sorts after SpbLng and before SpbLong1 in ordinal order, which is why it
			// sits here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLngcargo); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLong1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLong1
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLong1); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLong2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLong2
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLong2); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLong3 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLong3
		{
			// SpbLong3 closes the numbered run; there is no SpbLong4 or SpbLat4 in this class, so
			// a fourth value has no field here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLong3); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbLsfo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbLsfo
		{
			// SpbLsfo resolves through PosSeaBreakFieldIndex.SpbLsfo. A new enum member needs its
			// own hand-written getter, since nothing here builds properties by name or reflection.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbLsfo); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbOut field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbOut
		{
			// SpbOut, SpbOutD and SpbOutServ are three separate fields. Only the suffix, in both
			// the name and the enum member, tells them apart.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbOut); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbOutD field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbOutD
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbOutD); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbOutServ field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbOutServ
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbOutServ); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbPortNew field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbPortNew
		{
			// SpbPortNew is fetched the same way as its neighbors. Reading it has no effect in
			// this class beyond the factory call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbPortNew); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbTo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbTo); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbTotRev field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbTotRev
		{
			// SpbTotRev has no number, while SpbTotRev1 and SpbTotRev2 carry digits. The three are
			// independent enum members, not one field with variants.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbTotRev); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbTotRev1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbTotRev1
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbTotRev1); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbTotRev2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbTotRev2
		{
			// SpbTotRev2 is the highest-numbered of its series. No getter here combines or sums
			// the SpbTotRev fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbTotRev2); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbUpdatedBy
		{
			// SpbUpdatedBy and SpbUpdatedOn mirror the PrhUpdated and PtgUpdated pairs on the
			// sibling classes, but they resolve through PosSeaBreakFieldIndex and so are this
			// entity's own fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbUpdatedBy); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.SpbUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SpbUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.SpbUpdatedOn); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This VesId is bound to PosSeaBreakFieldIndex, not to either sibling's enum. Because
			// the class has no lookup by name, each property must pass its exact enum member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.VesId); }
		}

		/// <summary>Creates a new PosSeaBreakEntity.VlkIdBreakInPassageType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdBreakInPassageType
		{
			// VlkIdBreakInPassageType is the last property because it sorts after VesId. Its
			// Plk-prefixed counterpart sits near the top of the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PosSeaBreakFieldIndex.VlkIdBreakInPassageType); }
		}
	}
}
