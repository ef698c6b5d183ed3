using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EUMRVVoyageDetailProjection</summary>
	public class EUMRVVoyageDetailProjectionFields
	{
		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.GroupId field instance</summary>
		public static EntityField2 GroupId
		{
			// Each read of this property builds a new field object from the factory, so callers
			// can set an alias or expression on it without changing the field that other queries
			// get.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.GroupId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// The factory returns a general field type, and the cast to EntityField2 fails at run
			// time if the index maps to a field of another kind.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.VesId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.PosId field instance</summary>
		public static EntityField2 PosId
		{
			// The field is chosen by its index in EUMRVVoyageDetailProjectionFieldIndex, so this
			// stays correct only while that enum and the factory's field list stay in the same
			// order.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.PosId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCharterId field instance</summary>
		public static EntityField2 EvdCharterId
		{
			// These properties do not cache their result; reading one property twice in a query
			// yields two separate field objects.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCharterId);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdDestPort field instance</summary>
		public static EntityField2 EvdDestPort
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdDestPort);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdDepartureDate field instance</summary>
		public static EntityField2 EvdDepartureDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdDepartureDate);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdArrivalPort field instance</summary>
		public static EntityField2 EvdArrivalPort
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdArrivalPort);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdArrivalDate field instance</summary>
		public static EntityField2 EvdArrivalDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdArrivalDate);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdActivityType field instance</summary>
		public static EntityField2 EvdActivityType
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdActivityType);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdHshfoconsumption field instance</summary>
		public static EntityField2 EvdHshfoconsumption
		{
			// The fuel consumption fields from here to the LNG field are separate columns, one per
			// fuel type, and any total across fuels has to be built in the query by the caller.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdHshfoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdLshfoconsumption field instance</summary>
		public static EntityField2 EvdLshfoconsumption
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdLshfoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdMdoconsumption field instance</summary>
		public static EntityField2 EvdMdoconsumption
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdMdoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdMgoconsumption field instance</summary>
		public static EntityField2 EvdMgoconsumption
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdMgoconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdLngconsumption field instance</summary>
		public static EntityField2 EvdLngconsumption
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdLngconsumption);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdDistTravelled field instance</summary>
		public static EntityField2 EvdDistTravelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdDistTravelled);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdTimeAtSea field instance</summary>
		public static EntityField2 EvdTimeAtSea
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdTimeAtSea);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCargoCarriedInMt field instance</summary>
		public static EntityField2 EvdCargoCarriedInMt
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCargoCarriedInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCargoCarriedInM3 field instance</summary>
		public static EntityField2 EvdCargoCarriedInM3
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCargoCarriedInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCargoCarriedInPax field instance</summary>
		public static EntityField2 EvdCargoCarriedInPax
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCargoCarriedInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdTransportWorkInMt field instance</summary>
		public static EntityField2 EvdTransportWorkInMt
		{
			// The transport work, fuel per transport work and CO2 per transport work fields come
			// in three sets, for tonnes, cubic metres and passengers, and each set uses its own
			// index entry.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdTransportWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdFuelConsPerTranspWorkInMt field instance</summary>
		public static EntityField2 EvdFuelConsPerTranspWorkInMt
		{
			// A ratio field holds whatever the view computes; this accessor does no division and
			// no check for zero transport work.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdFuelConsPerTranspWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCo2EmisPerTranspWorkInMt field instance</summary>
		public static EntityField2 EvdCo2EmisPerTranspWorkInMt
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCo2EmisPerTranspWorkInMt);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdTransportWorkInM3 field instance</summary>
		public static EntityField2 EvdTransportWorkInM3
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdTransportWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdFuelConsPerTranspWorkInM3 field instance</summary>
		public static EntityField2 EvdFuelConsPerTranspWorkInM3
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdFuelConsPerTranspWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCo2EmisPerTranspWorkInM3 field instance</summary>
		public static EntityField2 EvdCo2EmisPerTranspWorkInM3
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCo2EmisPerTranspWorkInM3);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdTransportWorkInPax field instance</summary>
		public static EntityField2 EvdTransportWorkInPax
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdTransportWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdFuelConsPerTranspWorkInPax field instance</summary>
		public static EntityField2 EvdFuelConsPerTranspWorkInPax
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdFuelConsPerTranspWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdCo2EmisPerTranspWorkInPax field instance</summary>
		public static EntityField2 EvdCo2EmisPerTranspWorkInPax
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdCo2EmisPerTranspWorkInPax);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdBallast field instance</summary>
		public static EntityField2 EvdBallast
		{
			// The ballast, at berth and break in passage fields are read in the same way as the
			// numeric fields; the view gives them their type.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdBallast);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdAtBerth field instance</summary>
		public static EntityField2 EvdAtBerth
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdAtBerth);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.EvdBreakInPassage field instance</summary>
		public static EntityField2 EvdBreakInPassage
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.EvdBreakInPassage);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.FromPortName field instance</summary>
		public static EntityField2 FromPortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.FromPortName);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.ToPortName field instance</summary>
		public static EntityField2 ToPortName
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.ToPortName);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.ChtRefNo field instance</summary>
		public static EntityField2 ChtRefNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.ChtRefNo);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.TradeType field instance</summary>
		public static EntityField2 TradeType
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.TradeType);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.IsArrivalPortEu field instance</summary>
		public static EntityField2 IsArrivalPortEu
		{
			// The EU port flags for arrival and departure have separate indexes, so a filter on
			// one of them does not cover the other.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.IsArrivalPortEu);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.IsDeparturePortEu field instance</summary>
		public static EntityField2 IsDeparturePortEu
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.IsDeparturePortEu);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.AnchorageDistance field instance</summary>
		public static EntityField2 AnchorageDistance
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.AnchorageDistance);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.IsCargoMandetory field instance</summary>
		public static EntityField2 IsCargoMandetory
		{
			// The spelling Mandetory in this name and in IsFuelConsumptionMandetory has to match
			// the enum member, and renaming only the property breaks nothing, while renaming only
			// the enum member breaks the build.
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.IsCargoMandetory);}
		}

		/// <summary>Creates a new EUMRVVoyageDetailProjectionFields.IsFuelConsumptionMandetory field instance</summary>
		public static EntityField2 IsFuelConsumptionMandetory
		{
			get { return (EntityField2)EntityFieldFactory.Create(EUMRVVoyageDetailProjectionFieldIndex.IsFuelConsumptionMandetory);}
		}
	}
}
