///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.2
// Code is generated on: 7/1/2021 6:15:36 AM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EUMRVVoyageDetailEntity</summary>
	public class EUMRVVoyageDetailFields
	{
		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdActivityType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdActivityType
		{
			// Every property in this class follows this pattern. Each read calls the factory again
			// with a fixed index value and returns the result, so no field object is held in this
			// class or shared between callers. Setting an alias, aggregate or expression on the
			// returned field affects only that one query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdActivityType);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorCo2EmisPerTranspWorkInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorCo2EmisPerTranspWorkInM3
		{
			// The Anchor fields form a separate set from the voyage fields without that prefix,
			// with matching names. To compare or total anchor and voyage figures, the query must
			// name both fields. Neither field includes the other through this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorCo2EmisPerTranspWorkInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorCo2EmisPerTranspWorkInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorCo2EmisPerTranspWorkInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorCo2EmisPerTranspWorkInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmisPerTranspWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorCo2EmissionPerDistance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorCo2EmissionPerDistance
		{
			// This and the FuelConsPerDistance field are stored as separate columns. Sorting on
			// one does not order by the other, even though both use the same distance.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorCo2EmissionPerDistance);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorDistance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorDistance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorDistance);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorFuelConsPerDistance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorFuelConsPerDistance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerDistance);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorFuelConsPerTranspWorkInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorFuelConsPerTranspWorkInM3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorFuelConsPerTranspWorkInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorFuelConsPerTranspWorkInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorFuelConsPerTranspWorkInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorFuelConsPerTranspWorkInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorFuelConsPerTranspWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorHshfoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorHshfoconsumption
		{
			// For each fuel name (Hshfo, Lshfo, Mdo, Mgo, Lng) there is one consumption field and
			// one emission field. They are independent columns, so a filter on consumption does
			// not also limit emission. Adding a fuel here needs a matching index value in
			// EUMRVVoyageDetailFieldIndex, or this file will not compile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorHshfoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorHshfoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorHshfoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorLngconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorLngconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorLngconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorLngemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorLngemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorLngemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorLshfoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorLshfoconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorLshfoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorLshfoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorLshfoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorMdoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorMdoconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorMdoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorMdoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorMdoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorMdoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorMgoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorMgoconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorMgoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorMgoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorMgoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorMgoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorTransportWorkInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorTransportWorkInM3
		{
			// Transport work has the same three-unit split as the ratio fields above. Choose the
			// unit that matches the per-transport-work ratio being queried, or the two fields will
			// describe different measures.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorTransportWorkInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorTransportWorkInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAnchorTransportWorkInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAnchorTransportWorkInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAnchorTransportWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdArrivalDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdArrivalDate
		{
			// The arrival and departure fields are separate columns. Nothing in this class keeps
			// departure before arrival, so a range filter that needs that order must state both
			// bounds itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdArrivalDate);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdArrivalPort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdArrivalPort
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdArrivalPort);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdAtBerth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdAtBerth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdAtBerth);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdBallast field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdBallast
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdBallast);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdBreakOrAnchorHrs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdBreakOrAnchorHrs
		{
			// The hours and time fields are plain columns like the rest. Reading them here adds no
			// conversion or unit change to the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdBreakOrAnchorHrs);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCargoCarriedInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCargoCarriedInM3
		{
			// The cargo-carried fields split into M3, Mt and Pax in the same way as the
			// transport-work fields. Filters on cargo amount need the unit column that matches the
			// rest of the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCargoCarriedInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCargoCarriedInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCargoCarriedInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCargoCarriedInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCargoCarriedInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCargoDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCargoDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCargoDescription);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCharterId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCharterId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCharterId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCo2EmisPerTranspWorkInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCo2EmisPerTranspWorkInM3
		{
			// These are the voyage-level counterparts of the Anchor per-transport-work fields
			// further up. The names differ only by the Anchor prefix, so check which set a filter
			// uses before changing it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCo2EmisPerTranspWorkInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCo2EmisPerTranspWorkInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCo2EmisPerTranspWorkInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCo2EmisPerTranspWorkInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCo2EmisPerTranspWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCo2EmissionPerDistance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCo2EmissionPerDistance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCo2EmissionPerDistance);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCreatedBy);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdCreatedOn);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdDeleted
		{
			// Reading this field adds no condition to any query. Leaving out or including rows by
			// this column must be done in the predicate the caller builds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdDeleted);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdDepartureDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdDepartureDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdDepartureDate);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdDestPort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdDestPort
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdDestPort);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdDistTravelled field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdDistTravelled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdDistTravelled);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdFuelConsPerDistance field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdFuelConsPerDistance
		{
			// The voyage-level fuel-per-distance and fuel-per-transport-work fields mirror the
			// Anchor set. Each returns a new field per read, just as those do.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdFuelConsPerDistance);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdFuelConsPerTranspWorkInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdFuelConsPerTranspWorkInM3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdFuelConsPerTranspWorkInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdFuelConsPerTranspWorkInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdFuelConsPerTranspWorkInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdFuelConsPerTranspWorkInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdFuelConsPerTranspWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdHshfoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdHshfoconsumption
		{
			// The voyage-level fuel fields repeat the same fuel names as the Anchor set, with one
			// consumption and one emission column each. A total across fuels has to add every
			// column itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdHshfoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdHshfoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdHshfoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdHshfoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdId
		{
			// This is the record's own id field. The other id fields below are separate columns,
			// and a filter on one never implies a value for another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdLngconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdLngconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdLngconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdLngemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdLngemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdLngemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdLshfoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdLshfoconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdLshfoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdLshfoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdLshfoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdLshfoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdMdoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdMdoconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdMdoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdMdoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdMdoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdMdoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdMgoconsumption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdMgoconsumption
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdMgoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdMgoemission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdMgoemission
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdMgoemission);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdTimeAtSea field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdTimeAtSea
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdTimeAtSea);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdTransportWorkInM3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdTransportWorkInM3
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdTransportWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdTransportWorkInMt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdTransportWorkInMt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdTransportWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdTransportWorkInPax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdTransportWorkInPax
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdTransportWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdUpdatedBy
		{
			// The created and updated fields sit in the same field list as the emissions columns.
			// Nothing in this class sets or protects them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdUpdatedBy);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvdUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvdUpdatedOn);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.EvhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EvhId
		{
			// This index value, like every other one used here, must exist in
			// EUMRVVoyageDetailFieldIndex. Removing it from that enum breaks the build here, not
			// at run time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.EvhId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.PosId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This is a field like the others. Reading it does not create or assign a value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// This is the last index value used by this class. A column added to the entity is not
			// reachable through this class until a property like the ones above is added for it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailFieldIndex.VesId);}
		}
	}
}
