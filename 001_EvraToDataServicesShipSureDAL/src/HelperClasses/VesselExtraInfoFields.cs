namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {

	/// <summary>
	/// Field Creation Class for entity VesselExtraInfoEntity
	/// </summary>
	public class VesselExtraInfoFields
	{

		/// <summary>
		/// Creates a new VesCcoIdCompany field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoIdCompany
		{
			// Each read calls the factory again and nothing is cached here, so two reads of this
			// property give two separate field objects. A caller that sets an alias, an aggregate
			// or an expression on one of them does not change the other, and later reads are not
			// affected either. The explicit cast to EntityField2 means a factory result of any
			// other type fails here with an InvalidCastException rather than further down in query
			// building.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.CcoIdCompany)))); }
		}

		/// <summary>
		/// Creates a new VesCcoIdOwner field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcoIdOwner
		{
			// Like every property in this class, this getter depends only on its
			// VesselExtraInfoFieldIndex member. The property name and the enum member name must be
			// renamed together, because callers reach the column through the property while the
			// factory resolves it through the index.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.CcoIdOwner)))); }
		}

		/// <summary>
		/// Creates a new VesLmrId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LmrId
		{
			// The summary above says VesLmrId while the property and the index are named LmrId.
			// Only the index passed to Create decides which field is built, so the summary text
			// has no effect on the result.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.LmrId)))); }
		}

		/// <summary>
		/// Creates a new VesMlaIdReportType field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdReportType
		{
			// The summary and the property name differ by the Ves prefix. When searching for this
			// column by its summary name, look under the index name MlaIdReportType.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.MlaIdReportType)))); }
		}

		/// <summary>
		/// Creates a new VesRowguid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The returned object describes the column and does not hold any row's value. It can
			// therefore be used in a predicate or a sort clause without loading an entity first.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.Rowguid)))); }
		}

		/// <summary>
		/// Creates a new VesApplicableForCii field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesApplicableForCii
		{
			// The property name keeps the Ves prefix and matches the index member exactly. Unlike
			// the first few properties above, there is no gap between the name a caller uses and
			// the name the factory receives.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesApplicableForCii)))); }
		}

		/// <summary>
		/// Creates a new VesAvComplement field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesAvComplement
		{
			// Callers get a new instance on every access. Code that compares fields by reference
			// will not find two reads of this property equal.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesAvComplement)))); }
		}

		/// <summary>
		/// Creates a new VesBoilerPerDayConsumption field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesBoilerPerDayConsumption
		{
			// This getter has the same shape as all the others in the class: one enum member, one
			// factory call and one cast. Only the index argument differs from one property to the
			// next.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesBoilerPerDayConsumption)))); }
		}

		/// <summary>
		/// Creates a new VesComponentDualModeApplicable field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesComponentDualModeApplicable
		{
			// Any state a caller adds to the returned field stays local to that object, because
			// the next access builds a new one.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesComponentDualModeApplicable)))); }
		}

		/// <summary>
		/// Creates a new VesConsDo field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesConsDo
		{
			// The index member is VesConsDo. If a different member is passed, the property still
			// compiles but produces a field for another column.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesConsDo)))); }
		}

		/// <summary>
		/// Creates a new VesConsFo field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesConsFo
		{
			// The index member must stay VesConsFo. A copy-paste slip between these neighbouring
			// consumption properties would compile without error.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesConsFo)))); }
		}

		/// <summary>
		/// Creates a new VesConsGo field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesConsGo
		{
			// The index member is VesConsGo. Check this one alongside the two properties above,
			// since their names differ by a single letter.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesConsGo)))); }
		}

		/// <summary>
		/// Creates a new VesConsiderForCiiPwa field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesConsiderForCiiPwa
		{
			// The property name and the index member are identical, so renaming either one means
			// renaming the other.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesConsiderForCiiPwa)))); }
		}

		/// <summary>
		/// Creates a new VesContAllTier field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesContAllTier
		{
			// This getter is built the same way as the others and creates a new field object each
			// time it is read.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesContAllTier)))); }
		}

		/// <summary>
		/// Creates a new VesConversionDet field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesConversionDet
		{
			// The returned field is meant for building filters and sorts. It does not read from or
			// write to the database by itself.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesConversionDet)))); }
		}

		/// <summary>
		/// Creates a new VesCoverDescription field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesCoverDescription
		{
			// The property name and the index name match letter for letter.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesCoverDescription)))); }
		}

		/// <summary>
		/// Creates a new VesDeckArea field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDeckArea
		{
			// Each use creates its own instance, so one predicate cannot affect another through
			// this field.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesDeckArea)))); }
		}

		/// <summary>
		/// Creates a new VesDeckCapacity field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDeckCapacity
		{
			// The index member passed here is VesDeckCapacity, and it must stay in line with the
			// property name.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesDeckCapacity)))); }
		}

		/// <summary>
		/// Creates a new VesDeckStrength field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDeckStrength
		{
			// This getter is built the same way as the other deck properties around it. Only the
			// index member differs.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesDeckStrength)))); }
		}

		/// <summary>
		/// Creates a new VesDefaultReeferMepc field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDefaultReeferMepc
		{
			// The property name and the index member are identical.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesDefaultReeferMepc)))); }
		}

		/// <summary>
		/// Creates a new VesDimensions field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDimensions
		{
			// The returned object is a field description and holds no value from any row.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesDimensions)))); }
		}

		/// <summary>
		/// Creates a new VesDistanceFromMidshift field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesDistanceFromMidshift
		{
			// The property and the index both use the spelling VesDistanceFromMidshift. Any rename
			// must change both so the two names keep matching.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesDistanceFromMidshift)))); }
		}

		/// <summary>
		/// Creates a new VesFcChemicalTanker field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesFcChemicalTanker
		{
			// The index member passed here is VesFcChemicalTanker.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesFcChemicalTanker)))); }
		}

		/// <summary>
		/// Creates a new VesFiVseSelfUnloader field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesFiVseSelfUnloader
		{
			// The index member passed here is VesFiVseSelfUnloader, spelled exactly as the
			// property.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesFiVseSelfUnloader)))); }
		}

		/// <summary>
		/// Creates a new VesGeneratorPerDayConsumption field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGeneratorPerDayConsumption
		{
			// Each read builds a new field object from the factory.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesGeneratorPerDayConsumption)))); }
		}

		/// <summary>
		/// Creates a new VesHatchCoverType field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesHatchCoverType
		{
			// The property name and the index member match.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesHatchCoverType)))); }
		}

		/// <summary>
		/// Creates a new VesHeightOfDeck field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesHeightOfDeck
		{
			// The index member passed here is VesHeightOfDeck.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesHeightOfDeck)))); }
		}

		/// <summary>
		/// Creates a new VesIceclass field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIceclass
		{
			// The index member is VesIceclass. It is a different member from VesIceclassValue
			// below, even though the names are close.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesIceclass)))); }
		}

		/// <summary>
		/// Creates a new VesIceclassValue field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIceclassValue
		{
			// The index member is VesIceclassValue. Do not confuse it with VesIceclass just above.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesIceclassValue)))); }
		}

		/// <summary>
		/// Creates a new VesId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This property has the same shape as the others and nothing in it marks the field as
			// a key. Whatever role the column has in a query comes from how the caller uses the
			// returned field.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesId)))); }
		}

		/// <summary>
		/// Creates a new VesInertGasPerDayConsumption field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInertGasPerDayConsumption
		{
			// The index member passed here is VesInertGasPerDayConsumption.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInertGasPerDayConsumption)))); }
		}

		/// <summary>
		/// Creates a new VesInsBroker field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsBroker
		{
			// The insurance properties from here on differ only in their index member. Check each
			// argument against its property name when editing.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsBroker)))); }
		}

		/// <summary>
		/// Creates a new VesInsBy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsBy
		{
			// The index member passed here is VesInsBy.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsBy)))); }
		}

		/// <summary>
		/// Creates a new VesInsFddclub field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsFddclub
		{
			// The index member passed here is VesInsFddclub.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsFddclub)))); }
		}

		/// <summary>
		/// Creates a new VesInsHmAmount field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsHmAmount
		{
			// The index member is VesInsHmAmount. It is distinct from VesInsLhAmount further down.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsHmAmount)))); }
		}

		/// <summary>
		/// Creates a new VesInsHmDeduct field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsHmDeduct
		{
			// The index member is VesInsHmDeduct. It is distinct from VesInsLhDeduct further down.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsHmDeduct)))); }
		}

		/// <summary>
		/// Creates a new VesInsHmlead field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsHmlead
		{
			// The index member passed here is VesInsHmlead, spelled exactly as the property.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsHmlead)))); }
		}

		/// <summary>
		/// Creates a new VesInsIncrValue field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsIncrValue
		{
			// The index member passed here is VesInsIncrValue.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsIncrValue)))); }
		}

		/// <summary>
		/// Creates a new VesInsLhAmount field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsLhAmount
		{
			// The index member is VesInsLhAmount. It is distinct from VesInsHmAmount above.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsLhAmount)))); }
		}

		/// <summary>
		/// Creates a new VesInsLhDaily field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsLhDaily
		{
			// The index member passed here is VesInsLhDaily.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsLhDaily)))); }
		}

		/// <summary>
		/// Creates a new VesInsLhDays field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsLhDays
		{
			// The index member passed here is VesInsLhDays.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsLhDays)))); }
		}

		/// <summary>
		/// Creates a new VesInsLhDeduct field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsLhDeduct
		{
			// The index member is VesInsLhDeduct. It is distinct from VesInsHmDeduct above.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsLhDeduct)))); }
		}

		/// <summary>
		/// Creates a new VesInsTlv field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsTlv
		{
			// The index member passed here is VesInsTlv.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsTlv)))); }
		}

		/// <summary>
		/// Creates a new VesInsValid field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsValid
		{
			// The index member passed here is VesInsValid.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsValid)))); }
		}

		/// <summary>
		/// Creates a new VesInsWarRisk field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesInsWarRisk
		{
			// The index member passed here is VesInsWarRisk.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesInsWarRisk)))); }
		}

		/// <summary>
		/// Creates a new VesIsProjectCargoRequired field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIsProjectCargoRequired
		{
			// The index member passed here is VesIsProjectCargoRequired.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesIsProjectCargoRequired)))); }
		}

		/// <summary>
		/// Creates a new VesIwsDate field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesIwsDate
		{
			// The index member passed here is VesIwsDate.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesIwsDate)))); }
		}

		/// <summary>
		/// Creates a new VesKeelHatchcover field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesKeelHatchcover
		{
			// The index member is VesKeelHatchcover. It is distinct from VesKeelMasthead below.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesKeelHatchcover)))); }
		}

		/// <summary>
		/// Creates a new VesKeelMasthead field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesKeelMasthead
		{
			// The index member is VesKeelMasthead.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesKeelMasthead)))); }
		}

		/// <summary>
		/// Creates a new VesLatestVersionInstalledDate field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesLatestVersionInstalledDate
		{
			// The index member passed here is VesLatestVersionInstalledDate.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesLatestVersionInstalledDate)))); }
		}

		/// <summary>
		/// Creates a new VesMaintPolicy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesMaintPolicy
		{
			// The index member passed here is VesMaintPolicy.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesMaintPolicy)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfAftManifolds field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfAftManifolds
		{
			// The index member is VesNoOfAftManifolds. This property and the two other manifold
			// properties each map to their own column.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfAftManifolds)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfAssignedVessels field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfAssignedVessels
		{
			// The index member passed here is VesNoOfAssignedVessels.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfAssignedVessels)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfCabins field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfCabins
		{
			// The index member passed here is VesNoOfCabins.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfCabins)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfDeck field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfDeck
		{
			// The index member passed here is VesNoOfDeck.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfDeck)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfForeManifolds field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfForeManifolds
		{
			// The index member is VesNoOfForeManifolds.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfForeManifolds)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfManifolds field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfManifolds
		{
			// The index member is VesNoOfManifolds. It is a separate column from the fore and aft
			// manifold properties, and this getter does nothing to combine them.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfManifolds)))); }
		}

		/// <summary>
		/// Creates a new VesNoOfPassengers field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNoOfPassengers
		{
			// The index member passed here is VesNoOfPassengers.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNoOfPassengers)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfBoilerGenerator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfBoilerGenerator
		{
			// The generator-count properties from here on differ only in their index member.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfBoilerGenerator)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfDieselGenerator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfDieselGenerator
		{
			// The index member passed here is VesNumOfDieselGenerator.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfDieselGenerator)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfFreshWaterGenerator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfFreshWaterGenerator
		{
			// The index member passed here is VesNumOfFreshWaterGenerator.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfFreshWaterGenerator)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfIgs field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfIgs
		{
			// The index member passed here is VesNumOfIgs.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfIgs)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfIncinerationGenerator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfIncinerationGenerator
		{
			// The index member passed here is VesNumOfIncinerationGenerator.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfIncinerationGenerator)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfMainEngine field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfMainEngine
		{
			// The index member passed here is VesNumOfMainEngine.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfMainEngine)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfShaftGenerator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfShaftGenerator
		{
			// The index member passed here is VesNumOfShaftGenerator.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfShaftGenerator)))); }
		}

		/// <summary>
		/// Creates a new VesNumOfTurboGenerator field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesNumOfTurboGenerator
		{
			// The index member passed here is VesNumOfTurboGenerator.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesNumOfTurboGenerator)))); }
		}

		/// <summary>
		/// Creates a new VesOffCrewNat field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesOffCrewNat
		{
			// The index member is VesOffCrewNat. It is distinct from VesRatCrewNat below.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesOffCrewNat)))); }
		}

		/// <summary>
		/// Creates a new VesPicture field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesPicture
		{
			// The index member is VesPicture. Like every other property here, it returns only a
			// field description and no stored content.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesPicture)))); }
		}

		/// <summary>
		/// Creates a new VesProfileAttachmentSizeLimitInKb field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesProfileAttachmentSizeLimitInKb
		{
			// The index member passed here is VesProfileAttachmentSizeLimitInKb. This getter does
			// not check or apply the limit itself.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesProfileAttachmentSizeLimitInKb)))); }
		}

		/// <summary>
		/// Creates a new VesRatCrewNat field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesRatCrewNat
		{
			// The index member is VesRatCrewNat.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesRatCrewNat)))); }
		}

		/// <summary>
		/// Creates a new VesRchemicalTanker field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesRchemicalTanker
		{
			// The index member is VesRchemicalTanker. It is a separate member from
			// VesFcChemicalTanker above.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesRchemicalTanker)))); }
		}

		/// <summary>
		/// Creates a new VesReferenceCii field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesReferenceCii
		{
			// The index member passed here is VesReferenceCii.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesReferenceCii)))); }
		}

		/// <summary>
		/// Creates a new VesRegionId field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesRegionId
		{
			// The index member passed here is VesRegionId.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesRegionId)))); }
		}

		/// <summary>
		/// Creates a new VesReplicationProfileName field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesReplicationProfileName
		{
			// The index member passed here is VesReplicationProfileName.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesReplicationProfileName)))); }
		}

		/// <summary>
		/// Creates a new VesSfocvalue field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesSfocvalue
		{
			// The index member is VesSfocvalue. It is separate from VlkIdSfoctype at the end of
			// the class.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesSfocvalue)))); }
		}

		/// <summary>
		/// Creates a new VesShipsureVesrion field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesShipsureVesrion
		{
			// The property name is spelled exactly as the index member VesShipsureVesrion.
			// Changing the spelling in one place only breaks compilation.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesShipsureVesrion)))); }
		}

		/// <summary>
		/// Creates a new VesSpeedBall field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesSpeedBall
		{
			// The index member is VesSpeedBall. It is distinct from VesSpeedLoad below.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesSpeedBall)))); }
		}

		/// <summary>
		/// Creates a new VesSpeedLoad field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesSpeedLoad
		{
			// The index member passed here is VesSpeedLoad.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesSpeedLoad)))); }
		}

		/// <summary>
		/// Creates a new VesSpPartPolicy field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesSpPartPolicy
		{
			// The index member passed here is VesSpPartPolicy.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesSpPartPolicy)))); }
		}

		/// <summary>
		/// Creates a new VesStstankerValue field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesStstankerValue
		{
			// The index member passed here is VesStstankerValue.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesStstankerValue)))); }
		}

		/// <summary>
		/// Creates a new VesTakeOver field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesTakeOver
		{
			// The index member passed here is VesTakeOver.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesTakeOver)))); }
		}

		/// <summary>
		/// Creates a new VesTradeArea field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesTradeArea
		{
			// The index member is VesTradeArea. It is separate from VlkIdTradePattern below.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VesTradeArea)))); }
		}

		/// <summary>
		/// Creates a new VesVlkIdHoldVentilation field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdHoldVentilation
		{
			// The summary says VesVlkIdHoldVentilation while the property and the index drop the
			// Ves prefix. Only the index passed to Create decides which field is built.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VlkIdHoldVentilation)))); }
		}

		/// <summary>
		/// Creates a new VesVlkIdIceclassType field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdIceclassType
		{
			// The summary carries the Ves prefix, but the property and the index member are both
			// named VlkIdIceclassType.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VlkIdIceclassType)))); }
		}

		/// <summary>
		/// Creates a new VesVlkIdReferenceType field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdReferenceType
		{
			// The property and the index member are both named VlkIdReferenceType, without the
			// prefix shown in the summary.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VlkIdReferenceType)))); }
		}

		/// <summary>
		/// Creates a new VesVlkIdSfoctype field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSfoctype
		{
			// The property and the index member are both named VlkIdSfoctype, without the prefix
			// shown in the summary.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VlkIdSfoctype)))); }
		}

		/// <summary>
		/// Creates a new VesVlkIdTradePattern field instance
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdTradePattern
		{
			// The property and the index member are both named VlkIdTradePattern, without the
			// prefix shown in the summary.
			get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.VesselExtraInfoFieldIndex.VlkIdTradePattern)))); }
		}
	}
}
