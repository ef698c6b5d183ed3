/*
 * Gives query code the columns of the paged vessel budget result as LLBLGen EntityField2 objects,
 * one static property per column, for use in filters, sort clauses or projections. Each getter
 * passes its own index member to EntityFieldFactory.Create and casts the returned field to
 * EntityField2. Nothing is cached in the class, so every read goes back to the factory. No
 * property needs another to have been read first, and the class has no state to set up.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetBudgetListForVesselPagedResultEntity</summary>
	public class GetBudgetListForVesselPagedResultFields
	{
		/// <summary>
		/// Nothing set on the returned field, such as an alias, is stored back in this class; the
		/// next read of BudVesId asks the factory again.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudVesId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BudVesId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidRequestImoId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BidRequestImoId);}}
		/// <summary>
		/// Year and Month are exposed as two distinct fields, so a filter on both combines two
		/// predicates, one built from each property.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Year {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.Year);}}
		/// <summary>
		/// In LLBLGen's adapter model, comparing a field with a value, as in Month == 3, builds a
		/// predicate object rather than a bool, and that predicate becomes part of the SQL when the
		/// fetch runs.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Month {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.Month);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetVesName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BudgetVesName);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.ClientName);}}
		/// <summary>
		/// To sort by TotalBudget, the returned field is wrapped in a sort clause; the property
		/// itself carries no sort direction.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBudget {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.TotalBudget);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BaseCurr {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BaseCurr);}}
		/// <summary>
		/// BaseCurr, BghCurr and RphCurr are three separate columns, each with its own index
		/// member, and the factory keys only on that index, so a query must pick the property for
		/// the column it wants.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghCurr {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BghCurr);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphCurr {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.RphCurr);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.StartDate);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.EndDate);}}
		/// <summary>
		/// Reading this property twice in one query, for example once in a projection and once in a
		/// filter, makes two factory calls; only the shared index ties the two results together.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalActual {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.TotalActual);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BghId);}}
		/// <summary>
		/// CoyId also appears in the invoice details result fields, but each class builds it from
		/// its own result's index type, so take the field from the class that matches the result
		/// being fetched.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.CoyId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphDateTo {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.RphDateTo);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetOffice {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BudgetOffice);}}
		/// <summary>
		/// The argument must name an existing index member, spelled Bcgcost here; renaming the
		/// property alone leaves the column mapping unchanged, because the column is chosen only by
		/// the index argument.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Bcgcost {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.Bcgcost);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AldaVanCost {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.AldaVanCost);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidDwt {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BidDwt);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BidBuilt {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.BidBuilt);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.VtyDesc);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhDesc {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.ChhDesc);}}
		/// <summary>
		/// ChhId sits between ChhDesc and VtgDesc, but the order of properties in the class has no
		/// effect, since each getter names its index explicitly.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.ChhId);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtgDesc {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.VtgDesc);}}
		/// <summary>
		/// RphRcdays closes the list. A new column in the result needs both an index member and a
		/// property here, or query code cannot name it through this class.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RphRcdays {get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(GetBudgetListForVesselPagedResultFieldIndex.RphRcdays);}}
	}
}
