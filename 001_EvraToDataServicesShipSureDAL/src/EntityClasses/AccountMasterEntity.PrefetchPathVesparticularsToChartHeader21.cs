/*
 * Extends the partial AccountMasterEntity with navigation properties and the matching static
 * prefetch path elements used to load related rows with an account. The two collection properties
 * pass a factory type and a string to the base class's GetOrCreateEntityCollection. The
 * twenty-three single-entity properties read a backing field and send every assignment through
 * SetSingleRelatedEntityNavigator with the navigator's name. Each static PrefetchPath property
 * builds a new PrefetchPathElement2 that pairs an empty collection for the target type with the
 * first relation GetRelationsForField returns for the same name string. Those name strings are the
 * only thing tying a navigator, its relation lookup and its prefetch element together.
 */
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AccountMaster'.<br/><br/></summary>
	public partial class AccountMasterEntity : CommonEntityBase
	{
		/// <summary>
		/// The collection comes from the base class helper, with VesparticularEntityFactory as the
		/// generic factory, so that factory decides which entity type the collection creates. The
		/// string passed here is "Invoicing", not this property's name, while the prefetch path
		/// below uses "Vesparticulars_". Renaming the property therefore leaves this argument
		/// unchanged, and the reverse is also true.
		/// </summary>
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars_ { get { return GetOrCreateEntityCollection<VesparticularEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory>("Invoicing", true, false); } }
		/// <summary>
		/// This follows the same pattern as Vesparticulars_, with the same true and false flags.
		/// The string passed here is "AccountMaster", which also differs from the property name
		/// "VesselContractSuppliers" used by the matching prefetch path.
		/// </summary>
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity> VesselContractSuppliers { get { return GetOrCreateEntityCollection<VesselContractSupplierEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory>("AccountMaster", true, false); } }
		/// <summary>
		/// The getter returns the _currency field directly, but the setter never writes that field.
		/// Assignment is handed to SetSingleRelatedEntityNavigator with the name "Currency", so any
		/// change to _currency happens in the code that receives that name. Assigning null goes
		/// down the same route, and this property does not check for it.
		/// </summary>
		public virtual CurrencyEntity Currency { get { return _currency; } set { SetSingleRelatedEntityNavigator(value, "Currency"); } }
		/// <summary>
		/// ChartHeader0 through ChartHeader21 are twenty-two separate single-entity navigators, all
		/// of type ChartHeaderEntity. Each has its own backing field and its own name string, so an
		/// account can point at a different chart header in every slot. Each setter passes a name
		/// that matches its own property, and that string is all that tells the base class which
		/// slot is being set.
		/// </summary>
		public virtual ChartHeaderEntity ChartHeader0 { get { return _chartHeader0; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader0"); } }
		public virtual ChartHeaderEntity ChartHeader1 { get { return _chartHeader1; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader1"); } }
		public virtual ChartHeaderEntity ChartHeader2 { get { return _chartHeader2; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader2"); } }
		public virtual ChartHeaderEntity ChartHeader3 { get { return _chartHeader3; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader3"); } }
		public virtual ChartHeaderEntity ChartHeader4 { get { return _chartHeader4; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader4"); } }
		public virtual ChartHeaderEntity ChartHeader5 { get { return _chartHeader5; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader5"); } }
		public virtual ChartHeaderEntity ChartHeader6 { get { return _chartHeader6; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader6"); } }
		public virtual ChartHeaderEntity ChartHeader7 { get { return _chartHeader7; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader7"); } }
		public virtual ChartHeaderEntity ChartHeader8 { get { return _chartHeader8; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader8"); } }
		public virtual ChartHeaderEntity ChartHeader9 { get { return _chartHeader9; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader9"); } }
		public virtual ChartHeaderEntity ChartHeader10 { get { return _chartHeader10; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader10"); } }
		public virtual ChartHeaderEntity ChartHeader11 { get { return _chartHeader11; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader11"); } }
		public virtual ChartHeaderEntity ChartHeader12 { get { return _chartHeader12; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader12"); } }
		/// <summary>
		/// ChartHeader15 is declared between ChartHeader12 and ChartHeader13. Member order in a C#
		/// class has no effect, and the base class matches a navigator by the string passed in, so
		/// this order does not change behaviour.
		/// </summary>
		public virtual ChartHeaderEntity ChartHeader15 { get { return _chartHeader15; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader15"); } }
		public virtual ChartHeaderEntity ChartHeader13 { get { return _chartHeader13; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader13"); } }
		public virtual ChartHeaderEntity ChartHeader14 { get { return _chartHeader14; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader14"); } }
		public virtual ChartHeaderEntity ChartHeader16 { get { return _chartHeader16; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader16"); } }
		public virtual ChartHeaderEntity ChartHeader17 { get { return _chartHeader17; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader17"); } }
		public virtual ChartHeaderEntity ChartHeader18 { get { return _chartHeader18; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader18"); } }
		public virtual ChartHeaderEntity ChartHeader19 { get { return _chartHeader19; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader19"); } }
		public virtual ChartHeaderEntity ChartHeader20 { get { return _chartHeader20; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader20"); } }
		/// <summary>
		/// ChartHeader21 is the last slot. Adding another slot would need a new backing field, a
		/// navigator with its own name string, and a prefetch path that uses the same string.
		/// </summary>
		public virtual ChartHeaderEntity ChartHeader21 { get { return _chartHeader21; } set { SetSingleRelatedEntityNavigator(value, "ChartHeader21"); } }
		/// <summary>
		/// The path is static because it describes the relation for the type rather than for one
		/// account. Its getter builds a new element on every read, so anything a caller sets on one
		/// returned element stays out of later reads.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticulars_
		{
			// The element is built from an empty typed collection that holds the fetched rows,
			// made with the factory EntityFactoryCache2 returns for VesparticularEntityFactory. It
			// also takes the first relation GetRelationsForField lists for "Vesparticulars_" and
			// the entity type codes of the parent and target cast to int. OneToMany marks that one
			// account can own many fetched rows through this relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticulars_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The getter builds a fresh element on each read, in the same way as the Vesparticulars_
		/// path.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselContractSuppliers
		{
			// This matches the Vesparticulars_ element except for the target factory, the target
			// type code and the name "VesselContractSuppliers". The relation comes from entry [0]
			// of that name's lookup, so only the first relation listed for the field is used.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselContractSupplierEntityFactory))), (IEntityRelation)GetRelationsForField("VesselContractSuppliers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselContractSupplierEntity, 0, null, null, null, null, "VesselContractSuppliers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// The name "Currency" is shared by the navigator, the relation lookup and this element,
		/// with CurrencyEntity as the target type code.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			// Currency uses a non-generic EntityCollection built from the factory, because a
			// single-entity navigator needs no typed collection. The relation type is ManyToOne,
			// as for the chart headers, so the merge treats it as a many-to-one link
			// and groups many accounts per currency.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// The chart header paths differ from one another only in their name string. That string
		/// picks which relation GetRelationsForField returns and which navigator the element names.
		/// For "ChartHeader0", for example, the element uses the first relation listed for that
		/// field and fills slot 0.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader0
		{
			// Every chart header element uses a non-generic EntityCollection created from
			// ChartHeaderEntityFactory, the ChartHeaderEntity type code and ManyToOne. Only the
			// quoted name changes from one path to the next.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader0")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader0", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Slot 1 uses the same construction as slot 0, keyed by "ChartHeader1".
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader1
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Slot 2 is keyed by "ChartHeader2". Because each slot has its own relation, prefetching
		/// one slot does not fill any other.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader2
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader3
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader4
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Slot 5 uses the same construction again, and the relation is chosen only by the string
		/// "ChartHeader5".
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader5
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader5")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader5", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader6
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader6")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader6", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader7
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader7")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader7", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader8
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader8")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader8", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader9
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader9")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader9", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// From slot 10 onward the names have two digits. The string must still match the navigator
		/// name exactly, because both sides look it up by that string.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader10
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader10")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader10", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader11
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader11")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader11", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader12
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader12")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader12", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// As with the navigators, the ChartHeader15 path sits before those for slots 13 and 14.
		/// Its position in the class does not matter, because callers reach it by property name.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader15
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader15")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader15", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// The element for slot 13 is keyed by "ChartHeader13" and built in the same way as every
		/// other chart header path.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader13
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader13")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader13", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader14
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader14")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader14", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader16
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader16")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader16", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Slot 17 follows the same pattern, and a new element is created on every read.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader17
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader17")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader17", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader18
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader18")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader18", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader19
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader19")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader19", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		public static IPrefetchPathElement2 PrefetchPathChartHeader20
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader20")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader20", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// ChartHeader21 is the last chart header path and uses the same construction keyed by
		/// "ChartHeader21".
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathChartHeader21
		{
			// As in every path here, the index [0] takes only the first relation returned for the
			// name. The literal after the two type codes and the four nulls are passed through
			// unchanged, exactly as in every other element in this file.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ChartHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("ChartHeader21")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountMasterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader21", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
	}
}
