/*
 * Gives callers ready-made LLBLGen Pro field objects for the SEEMPVoyageDetailEntity columns named
 * in SEEMPVoyageDetailFieldIndex, so queries can refer to each column by property name. Each
 * static getter hands its own SEEMPVoyageDetailFieldIndex member to EntityFieldFactory.Create and
 * casts the result to EntityField2, and that enum member is the only thing that tells one property
 * apart from another. The class holds no fields, so there is no shared state, no caching and no
 * required call order, and every read asks the factory again. Because every property shares one
 * return type, the compiler cannot catch a query that uses the wrong column, such as one of the
 * many similarly named fuel, power or hours fields.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SEEMPVoyageDetailEntity</summary>
	public class SEEMPVoyageDetailFields
	{
		/// <summary>Creates a new SEEMPVoyageDetailEntity.PosId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// Reading PosId only builds a field descriptor from SEEMPVoyageDetailFieldIndex.PosId,
			// so any link this column has to other entities is defined outside this class and no
			// join or lookup happens here.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.PosId));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This has the same property name as SEEMPVesselParameterFields.Rowguid but passes
			// SEEMPVoyageDetailFieldIndex.Rowguid, so the two resolve to columns of different
			// entities and cannot be swapped in a predicate.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.Rowguid));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SphId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SphId
		{
			// As with PosId, SphId is returned only as a field object, and this getter neither
			// checks nor resolves the value stored in that column.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SphId));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdAeFuelCon field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdAeFuelCon
		{
			// The name ends in Con rather than Cons, unlike SvdBoilFuelCons and the other FuelCons
			// fields, and it must match the enum member spelling exactly or this line will not
			// compile.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdAeFuelCon));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdAePwrOut field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdAePwrOut
		{
			// The direct cast throws InvalidCastException if the factory hands back something
			// other than an EntityField2 for this index, rather than yielding null.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdAePwrOut));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdAerunHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdAerunHrs
		{
			// The lower-case "run" in SvdAerunHrs differs from SvdShftRunHrs and SvdTurbRunHrs but
			// is part of the enum member name as it stands, so changing either side alone breaks
			// the build.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdAerunHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdAncHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdAncHrs
		{
			// No value is read or converted here, and the column's type comes from whatever
			// metadata the factory holds for SvdAncHrs.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdAncHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdBall field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdBall
		{
			// Each read calls the factory again because the class stores nothing, so code that
			// wants one field object across several uses has to keep the returned reference
			// itself.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdBall));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdBoilFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdBoilFuelCons
		{
			// This is one of seven fields ending in FuelCons (Boil, Do, Fo, Go, Lng, Lngcargo,
			// Lsfo), and since all return EntityField2, swapping one for another still compiles.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdBoilFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdBreakHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdBreakHrs
		{
			// The property is static and getter-only, so callers need no instance of
			// SEEMPVoyageDetailFields to read it and can never assign it.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdBreakHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdCargo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdCargo
		{
			// The extra parentheses around the index argument change nothing, because the enum
			// value alone selects the field.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdCargo));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdCharterSpeed field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdCharterSpeed
		{
			// Only the field descriptor is produced, and no speed value is computed or checked in
			// this getter.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdCharterSpeed));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdCreatedBy
		{
			// Getting this field sets or stamps nothing, so filling SvdCreatedBy when rows are
			// saved is left to code outside this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdCreatedBy));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdCreatedOn
		{
			// As with SvdCreatedBy, the getter only names the column for queries, and any value
			// written to it is set elsewhere.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdCreatedOn));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdDelete field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdDelete
		{
			// Reading SvdDelete removes nothing and adds no filter; a query excludes rows by this
			// column only if the caller builds a predicate on the returned field.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdDelete));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdDisEngine field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdDisEngine
		{
			// SvdDisEngine and SvdDistPassage differ by one letter but map to separate enum
			// members, and the compiler accepts either wherever an EntityField2 is expected.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdDisEngine));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdDistPassage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdDistPassage
		{
			// Which database column this resolves to depends only on the enum member and the
			// factory, not on where the property sits in this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdDistPassage));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdDoFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdDoFuelCons
		{
			// Moving this getter or reordering the properties has no effect at run time, since
			// each property is looked up by its own index value.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdDoFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdDrft field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdDrft
		{
			// The short name SvdDrft is the enum member's own, so a property with any other
			// spelling would need a matching SEEMPVoyageDetailFieldIndex member to compile.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdDrft));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdFoFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdFoFuelCons
		{
			// This is a separate index member from SvdGoFuelCons and SvdDoFuelCons, so each needs
			// its own predicate when a query must cover several of them.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdFoFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdGoFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdGoFuelCons
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdGoFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdId
		{
			// SvdId is exposed exactly like the data columns, and nothing here marks it as a key,
			// so any key handling lives in the factory metadata or the entity.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdId));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdLngcargoFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdLngcargoFuelCons
		{
			// SvdLngcargoFuelCons and SvdLngFuelCons are distinct index members whose names differ
			// only by "cargo", and picking the wrong one still compiles because both return
			// EntityField2.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdLngcargoFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdLngFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdLngFuelCons
		{
			// See SvdLngcargoFuelCons: only the enum member passed here separates this field from
			// that one.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdLngFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdLsfoFuelCons field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdLsfoFuelCons
		{
			// The name SvdLsfoFuelCons is used as it stands, and the getter does nothing beyond
			// the factory call and cast.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdLsfoFuelCons));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdMeFuelCon field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdMeFuelCon
		{
			// The name ends in Con without the s, matching SvdAeFuelCon rather than the seven
			// FuelCons fields.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdMeFuelCon));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdMePwrOut field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdMePwrOut
		{
			// This is one of four fields ending in PwrOut (Ae, Me, Shft, Turb), each backed by its
			// own index member, and none is derived from another here.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdMePwrOut));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdMerunHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdMerunHrs
		{
			// The lower-case "run" matches SvdAerunHrs, while SvdShftRunHrs and SvdTurbRunHrs use
			// a capital R, and each spelling is fixed by the enum.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdMerunHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdNoRecs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdNoRecs
		{
			// This returns a field object, not a count, and any number held in SvdNoRecs is only
			// read when a query fetches it.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdNoRecs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdPosDate1 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdPosDate1
		{
			// SvdPosDate1 and SvdPosDate2 are separate index members, and nothing in this class
			// relates the two values or checks any order between them.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdPosDate1));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdPosDate2 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdPosDate2
		{
			// As with SvdPosDate1, this getter only names the column, and any comparison between
			// the two dates has to be built by the caller.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdPosDate2));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdPropEng field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdPropEng
		{
			// SvdPropEng and SvdPropPitch share a prefix but resolve to different index members,
			// so one cannot stand in for the other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdPropEng));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdPropPitch field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdPropPitch
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdPropPitch));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdRevPer1000 field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdRevPer1000
		{
			// The 1000 is part of the member name, not an argument: the getter takes no parameters
			// and applies no scaling to any value.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdRevPer1000));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdShftPwrOut field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdShftPwrOut
		{
			// SvdShftPwrOut and SvdShftRunHrs are separate columns, and any ratio or total that
			// combines them is worked out outside this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdShftPwrOut));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdShftRunHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdShftRunHrs
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdShftRunHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdSlip field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdSlip
		{
			// No range or sign is enforced here, because the getter returns a descriptor and never
			// sees a row value.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdSlip));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdSludge field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdSludge
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdSludge));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdTrmStrn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdTrmStrn
		{
			// SvdTrmStrn is used as it stands, and the getter makes the same factory call as every
			// other property.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdTrmStrn));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdTurbPwrOut field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdTurbPwrOut
		{
			// SvdTurbPwrOut and SvdTurbRunHrs pair like the Shft fields, each with its own index
			// member.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdTurbPwrOut));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdTurbRunHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdTurbRunHrs
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdTurbRunHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdUpdatedBy
		{
			// Like the Created fields, SvdUpdatedBy and SvdUpdatedOn are only named here, and
			// whatever keeps them current on update runs elsewhere.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdUpdatedBy));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdUpdatedOn
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdUpdatedOn));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdVoyHrs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdVoyHrs
		{
			// Hours fields such as SvdVoyHrs, SvdAncHrs and SvdBreakHrs are independent columns,
			// and nothing here sums or checks them against each other.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdVoyHrs));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdWindDir field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdWindDir
		{
			// SvdWindDir and SvdWindForce are separate columns, and the getter applies no unit or
			// range to either.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdWindDir));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.SvdWindForce field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvdWindForce
		{
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.SvdWindForce));}
		}

		/// <summary>Creates a new SEEMPVoyageDetailEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This VesId passes SEEMPVoyageDetailFieldIndex.VesId, so it differs from
			// SEEMPVesselParameterFields.VesId despite the shared name, and filtering both
			// entities by vessel needs the property from each class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.SEEMPVoyageDetailFieldIndex.VesId));}
		}
	}
}
