using System.Data.Common;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses  {
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>Prefetch Path for the related ChartHeader22 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader22 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader22")[0], 80, 96, 0, null, null, null, null, "ChartHeader22", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader23 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader23 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader23")[0], 80, 96, 0, null, null, null, null, "ChartHeader23", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader24 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader24 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader24")[0], 80, 96, 0, null, null, null, null, "ChartHeader24", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader44 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader44 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader44")[0], 80, 96, 0, null, null, null, null, "ChartHeader44", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader25 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader25 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader25")[0], 80, 96, 0, null, null, null, null, "ChartHeader25", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader26 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader26 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader26")[0], 80, 96, 0, null, null, null, null, "ChartHeader26", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeaderNonApprovedPurchase of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeaderNonApprovedPurchase { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeaderNonApprovedPurchase")[0], 80, 96, 0, null, null, null, null, "ChartHeaderNonApprovedPurchase", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeaderNonApprovedSales of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeaderNonApprovedSales { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeaderNonApprovedSales")[0], 80, 96, 0, null, null, null, null, "ChartHeaderNonApprovedSales", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader27 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader27 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader27")[0], 80, 96, 0, null, null, null, null, "ChartHeader27", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeaderEarlyDiscount of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeaderEarlyDiscount { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeaderEarlyDiscount")[0], 80, 96, 0, null, null, null, null, "ChartHeaderEarlyDiscount", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader43 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader43 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader43")[0], 80, 96, 0, null, null, null, null, "ChartHeader43", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader28 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader28 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader28")[0], 80, 96, 0, null, null, null, null, "ChartHeader28", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader29 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader29 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader29")[0], 80, 96, 0, null, null, null, null, "ChartHeader29", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader41 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader41 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader41")[0], 80, 96, 0, null, null, null, null, "ChartHeader41", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader30 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader30 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader30")[0], 80, 96, 0, null, null, null, null, "ChartHeader30", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader31 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader31 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader31")[0], 80, 96, 0, null, null, null, null, "ChartHeader31", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader32 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader32 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader32")[0], 80, 96, 0, null, null, null, null, "ChartHeader32", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader")[0], 80, 96, 0, null, null, null, null, "ChartHeader", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader45 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader45 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader45")[0], 80, 96, 0, null, null, null, null, "ChartHeader45", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader33 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader33 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader33")[0], 80, 96, 0, null, null, null, null, "ChartHeader33", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader34 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader34 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader34")[0], 80, 96, 0, null, null, null, null, "ChartHeader34", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader35 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader35 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader35")[0], 80, 96, 0, null, null, null, null, "ChartHeader35", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader42 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader42 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader42")[0], 80, 96, 0, null, null, null, null, "ChartHeader42", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader36 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader36 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader36")[0], 80, 96, 0, null, null, null, null, "ChartHeader36", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
		/// <summary>Prefetch Path for the related ChartHeader37 of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader37 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),	(IEntityRelation)GetRelationsForField("ChartHeader37")[0], 80, 96, 0, null, null, null, null, "ChartHeader37", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 1);} }
	}
}
