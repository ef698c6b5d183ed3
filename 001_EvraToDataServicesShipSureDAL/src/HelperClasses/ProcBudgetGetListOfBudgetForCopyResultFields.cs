/*
 * Lists the columns of the ProcBudgetGetListOfBudgetForCopyResultEntity as static properties. Each
 * property hands back an LLBLGen EntityField2 that EntityFieldFactory.Create builds from the
 * matching ProcBudgetGetListOfBudgetForCopyResultFieldIndex member. The class keeps no state
 * between calls: each property read is one factory call plus a cast, so properties can be read in
 * any order. Code that queries this entity through the LLBLGen adapter API uses these fields to
 * name columns in filters, sorting and projections, and each returned field is bound to this
 * entity alone.
 */
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcBudgetGetListOfBudgetForCopyResultEntity</summary>
	public class ProcBudgetGetListOfBudgetForCopyResultFields
	{
		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BudVesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudVesId
		{
			// Each read makes a new factory call. Keep the returned BudVesId field if an alias or
			// other setting is applied to it before it is used in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BudVesId); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BidRequestImoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidRequestImoId
		{
			// Because the getter casts explicitly, a factory that produced another type for this
			// index would make the read throw InvalidCastException. A null result would be
			// returned as null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BidRequestImoId); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.Year field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year
		{
			// Year and Month are separate columns. This class does not combine them into a date or
			// check that Month is in any range.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.Year); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.Month field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Month
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.Month); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BudgetVesName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetVesName
		{
			// BudgetVesName and ClientName are plain column handles; no text handling or
			// formatting happens here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BudgetVesName); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.ClientName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.ClientName); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.TotalBudget field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBudget
		{
			// TotalBudget is exposed next to TotalActual further down, but this class does not
			// compare or subtract them. Any difference between them is computed by the caller or
			// the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.TotalBudget); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BghCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghCurr
		{
			// BghCurr and RphCurr are distinct columns with separate enum members, so a filter on
			// one says nothing about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BghCurr); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.RphCurr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCurr
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.RphCurr); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate
		{
			// StartDate and EndDate are read as two fields. This class does not require StartDate
			// to come before EndDate and does not check either value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.StartDate); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.EndDate); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.TotalActual field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalActual
		{
			// As with TotalBudget, reading TotalActual builds a fresh field from the factory each
			// time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.TotalActual); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghId
		{
			// BghId is one of several id columns in this result, along with BudVesId, CoyId and
			// ChhId. Each maps to its own enum member, and this class marks none of them as a key.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BghId); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.CoyId); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.RphDateTo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo
		{
			// RphDateTo and EndDate come from different enum members, so a filter on one does not
			// constrain the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.RphDateTo); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BudgetOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetOffice
		{
			// BudgetOffice is a column handle only; this class does not filter rows by it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BudgetOffice); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.Bcgcost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bcgcost
		{
			// Bcgcost and AldaVanCost keep the spelling of their enum members. Each property name
			// must keep matching its member, since the getter names that member directly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.Bcgcost); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.AldaVanCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AldaVanCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.AldaVanCost); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BidDwt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidDwt
		{
			// BidDwt and BidBuilt, like BidRequestImoId, are result columns with their own
			// indexes, and none of them is validated here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BidDwt); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.BidBuilt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidBuilt
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.BidBuilt); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.VtyDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc
		{
			// VtyDesc and VtgDesc are different columns despite their similar names. Use the one
			// whose enum member the query needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.VtyDesc); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.ChhDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.ChhDesc); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			// ChhId sits next to ChhDesc, but this class does not relate the two. Any lookup of
			// one from the other is done in the query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.ChhId); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.VtgDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtgDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.VtgDesc); }
		}

		/// <summary>Creates a new ProcBudgetGetListOfBudgetForCopyResultEntity.RphRcdays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcdays
		{
			// RphRcdays is the last index this class exposes. A column added to the result entity
			// cannot be reached through this class until a property of the same form is added for
			// it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcBudgetGetListOfBudgetForCopyResultFieldIndex.RphRcdays); }
		}
	}
}
