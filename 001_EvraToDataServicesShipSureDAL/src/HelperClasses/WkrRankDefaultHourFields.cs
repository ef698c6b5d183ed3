/*
 * Exposes each column of the WkrRankDefaultHour entity as a static EntityField2 property, so query
 * code can name a field without holding an entity instance. Every getter passes the
 * WkrRankDefaultHourFieldIndex member spelled like the property to EntityFieldFactory.Create and
 * casts the result to EntityField2. The class keeps no state and no getter depends on another, so
 * the properties can be read in any order. There are 58 of them, Sc1 to Sc48 plus ten others, all
 * listed in ordinal string order of their names.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WkrRankDefaultHour</summary>
	public class WkrRankDefaultHourFields
	{
		#region Class Property Declarations
		/// <summary>Gets the RdhCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhCreatedBy
		{
			// The property name and the enum member it passes are spelled the same, so renaming
			// one without the other stops the build. The cast is explicit, so a field object of
			// any other type coming back from the factory throws InvalidCastException here rather
			// than reaching the caller.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhCreatedBy);}
		}

		/// <summary>Gets the RdhCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhCreatedOn
		{
			// Nothing is cached between reads: each access calls EntityFieldFactory.Create again,
			// so code that uses the same field several times in one query can read it once into a
			// local.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhCreatedOn);}
		}
		/// <summary>Gets the RdhDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhDeleted
		{
			// Nothing here adds a condition on RdhDeleted or any other column; the class only
			// supplies the field for callers to place in their own predicates or sorts.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhDeleted);}
		}
		/// <summary>Gets the RdhId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhId
		{
			// Being static, RdhId can be read with no WkrRankDefaultHour entity around, which lets
			// it appear in predicate or sort expressions built before any row is fetched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhId);}
		}

		/// <summary>Gets the RdhIsWatchHour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhIsWatchHour
		{
			// The getter does no checking of its own; the data type and other details of this
			// column come from the field object the factory builds, not from anything in this
			// class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhIsWatchHour);}
		}

		/// <summary>Gets the RdhUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhUpdatedBy
		{
			// RdhUpdatedBy and RdhUpdatedOn sit after RdhIsWatchHour rather than beside
			// RdhCreatedBy and RdhCreatedOn because of the name ordering; the getters are
			// unrelated, so none assumes another was read first.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhUpdatedBy);}
		}

		/// <summary>Gets the RdhUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RdhUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RdhUpdatedOn);}
		}
		/// <summary>Gets the RnkId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId follows the Rdh fields because the members are in ordinal string order, the
			// same rule that places Rowguid after it and the Sc run after Rowguid.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.RnkId);}
		}
		/// <summary>Gets the Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid also appears in WorkAndRestErrorTypeFields and WorkAndRestErrorsFields, but
			// each of those passes its own entity's index enum, so the three properties yield
			// fields of different entities despite the shared name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Rowguid);}
		}
		/// <summary>Gets the Sc1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc1
		{
			// Sc1 to Sc48 are forty-eight properties built the same way, differing only in the
			// enum member passed. Because of the string ordering, Sc1 is followed by Sc10 to Sc19
			// and only then Sc2, so a given number is found by its text, not its value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc1);}
		}

		/// <summary>Gets the Sc10 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc10
		{
			// Sc10 sits between Sc1 and Sc11 only because of that string ordering, not because of
			// any link between the columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc10);}
		}

		/// <summary>Gets the Sc11 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc11
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc11);}
		}

		/// <summary>Gets the Sc12 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc12
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc12);}
		}

		/// <summary>Gets the Sc13 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc13
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc13);}
		}

		/// <summary>Gets the Sc14 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc14
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc14);}
		}

		/// <summary>Gets the Sc15 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc15
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc15);}
		}

		/// <summary>Gets the Sc16 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc16
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc16);}
		}

		/// <summary>Gets the Sc17 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc17
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc17);}
		}

		/// <summary>Gets the Sc18 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc18
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc18);}
		}

		/// <summary>Gets the Sc19 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc19
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc19);}
		}

		/// <summary>Gets the Sc2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc2
		{
			// Sc2 comes only after Sc19: under ordinal comparison, "Sc2" sorts after every name
			// that starts with "Sc1".
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc2);}
		}

		/// <summary>Gets the Sc20 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc20
		{
			// Sc20 to Sc29 follow Sc2 for the same reason, and Sc3 then follows Sc29.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc20);}
		}

		/// <summary>Gets the Sc21 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc21
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc21);}
		}

		/// <summary>Gets the Sc22 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc22
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc22);}
		}

		/// <summary>Gets the Sc23 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc23
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc23);}
		}

		/// <summary>Gets the Sc24 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc24
		{
			// Each Sc getter is a single expression with no branching, so whatever
			// EntityFieldFactory.Create does for this enum member, including any exception it
			// throws, reaches the caller unchanged.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc24);}
		}

		/// <summary>Gets the Sc25 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc25
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc25);}
		}

		/// <summary>Gets the Sc26 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc26
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc26);}
		}

		/// <summary>Gets the Sc27 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc27
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc27);}
		}

		/// <summary>Gets the Sc28 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc28
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc28);}
		}

		/// <summary>Gets the Sc29 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc29
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc29);}
		}

		/// <summary>Gets the Sc3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc3
		{
			// Sc3 comes after Sc29 and before Sc30 to Sc39; like every Sc getter, it differs from
			// its neighbours only in the enum member it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc3);}
		}

		/// <summary>Gets the Sc30 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc30
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc30);}
		}

		/// <summary>Gets the Sc31 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc31
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc31);}
		}

		/// <summary>Gets the Sc32 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc32
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc32);}
		}

		/// <summary>Gets the Sc33 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc33
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc33);}
		}

		/// <summary>Gets the Sc34 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc34
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc34);}
		}

		/// <summary>Gets the Sc35 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc35
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc35);}
		}

		/// <summary>Gets the Sc36 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc36
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc36);}
		}

		/// <summary>Gets the Sc37 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc37
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc37);}
		}

		/// <summary>Gets the Sc38 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc38
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc38);}
		}

		/// <summary>Gets the Sc39 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc39
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc39);}
		}

		/// <summary>Gets the Sc4 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc4
		{
			// Sc4 begins after Sc39 and is followed by Sc40 to Sc48; no Sc49 exists in this class,
			// so Sc48 ends that group.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc4);}
		}

		/// <summary>Gets the Sc40 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc40
		{
			// Sc40 to Sc48 are nine properties, the shortest of the ten-member groups, and they
			// end just before Sc5.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc40);}
		}

		/// <summary>Gets the Sc41 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc41
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc41);}
		}

		/// <summary>Gets the Sc42 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc42
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc42);}
		}

		/// <summary>Gets the Sc43 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc43
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc43);}
		}

		/// <summary>Gets the Sc44 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc44
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc44);}
		}

		/// <summary>Gets the Sc45 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc45
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc45);}
		}

		/// <summary>Gets the Sc46 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc46
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc46);}
		}

		/// <summary>Gets the Sc47 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc47
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc47);}
		}

		/// <summary>Gets the Sc48 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc48
		{
			// Sc48 is the highest number in the run; another numbered column would need both a new
			// WkrRankDefaultHourFieldIndex member and a property here, since each getter names its
			// member directly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc48);}
		}

		/// <summary>Gets the Sc5 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc5
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc5);}
		}

		/// <summary>Gets the Sc6 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc6
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc6);}
		}

		/// <summary>Gets the Sc7 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc7
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc7);}
		}

		/// <summary>Gets the Sc8 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc8
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc8);}
		}

		/// <summary>Gets the Sc9 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sc9
		{
			// Sc9 closes the numbered run, after Sc5 to Sc8, because "9" is the last leading digit
			// under string ordering.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.Sc9);}
		}
		/// <summary>Gets the VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId is the last property; like the others, its getter only builds a field
			// description and runs no query itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(WkrRankDefaultHourFieldIndex.VesId);}
		}


		#endregion Class Property Declarations
	}
}
