/*
 * Lets a fetch of CrewRankEntity rows also load their one-to-many related collections through the
 * LLBLGen Pro adapter prefetch-path API. Each static getter builds a fresh PrefetchPathElement2
 * from parts that have to agree: an empty EntityCollection of the child type made with a factory
 * from EntityFactoryCache2, the first relation GetRelationsForField returns for a field name, and
 * the EntityType values of parent and child. The same field name string is also passed as the
 * property name. Renaming or retargeting a relation therefore means changing every occurrence
 * together. The getters keep no fields of their own, so properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    public partial class CrewRankEntity : CommonEntityBase {
        /// <summary>Gets / Initialized the "HotelDefectReportWorkOrderRanks" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrderRanks {
            // A new element is built on every read, so a caller can attach sub-paths, sorting or
            // filtering to the instance it got without changing what any other caller of this
            // property receives.
            get {
                // After the parent and child EntityType values come the library's item limit,
                // where 0 means no cap, then null sorter, filter, filter relations and factory.
                // All HotelDefectReportWorkOrderRankEntity rows linked to each fetched rank
                // therefore load unsorted and unfiltered.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectReportWorkOrderRankEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderRankEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrderRanks")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderRankEntity, 0, null, null, null, null, "HotelDefectReportWorkOrderRanks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "HotelDefectTaskBreakDowns" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectTaskBreakDowns {
            // Reads the same way as the other getters: there is no caching, and no argument is
            // taken, so the path is fixed apart from what the caller adds afterwards.
            get {
                // The collection's element type, its HotelDefectTaskBreakDownEntityFactory and the
                // to-fetch EntityType value all name HotelDefectTaskBreakDownEntity. Change them
                // together, or the container and the declared child type disagree.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectTaskBreakDownEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectTaskBreakDownEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectTaskBreakDowns")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectTaskBreakDownEntity, 0, null, null, null, null, "HotelDefectTaskBreakDowns", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "HotelDefectWorkOrders_" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders_ {
            // This property, HotelDefectWorkOrders and HotelDefectWorkOrders__ all fetch
            // HotelDefectWorkOrderEntity rows. Only the field name string tells them apart.
            get {
                // The string "HotelDefectWorkOrders_" picks which relation GetRelationsForField
                // returns, and the same string names the parent collection to fill. This path thus
                // follows its own link from a rank to work orders, separate from the other two.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders_")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders_", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "HotelDefectWorkOrders" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders {
            // Differs from the underscored variants only in its name string. When copying one of
            // these getters, both string occurrences must be edited, or rows travel along the
            // wrong relation into the wrong collection.
            get {
                // The factory, collection type and child EntityType match the two sibling
                // properties exactly. The relation from
                // GetRelationsForField("HotelDefectWorkOrders") is the only argument that makes
                // the join different.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "HotelDefectWorkOrders__" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrders__ {
            // The double underscore has to be written exactly. The lookup is by string, so a
            // mistyped name only surfaces when this getter runs.
            get {
                // Indexing with [0] assumes GetRelationsForField yields at least one relation for
                // "HotelDefectWorkOrders__". A one-to-many path needs just that single relation
                // between CrewRankEntity and HotelDefectWorkOrderEntity.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.HotelDefectWorkOrderEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectWorkOrderEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectWorkOrders__")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrders__", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "JsaCrewLists" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaCrewLists {
            // Loads JsaCrewListEntity rows for the fetched ranks. The result is tied to the parent
            // through the relation named "JsaCrewLists".
            get {
                // The cast to IEntityRelation is applied to the element at index 0, so the first
                // relation listed for "JsaCrewLists" decides the join columns. Any further
                // relations for that name are ignored here.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaCrewLists")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.JsaCrewListEntity, 0, null, null, null, null, "JsaCrewLists", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "JsaJobDetails" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaJobDetails {
            // JsaJobDetails and JsaJobDetailsWorkAuthority both fetch JsaJobDetailEntity rows,
            // through different relations picked by name.
            get {
                // Because the property name argument differs from the sibling's, one prefetch path
                // can carry both elements, and each set of rows goes into its own collection on
                // the rank.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaJobDetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "JsaJobDetailsWorkAuthority" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaJobDetailsWorkAuthority {
            // A second route from a rank to JsaJobDetailEntity. It is chosen solely by the string
            // "JsaJobDetailsWorkAuthority".
            get {
                // Apart from the relation name and property name, every argument matches
                // PrefetchPathJsaJobDetails. Keep the two in step if the child type or factory
                // changes.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaJobDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaJobDetailEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaJobDetailsWorkAuthority")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetailsWorkAuthority", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "JsaTaskBreakDowns" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJsaTaskBreakDowns {
            // Loads JsaTaskBreakDownEntity rows related to each fetched rank, without a limit,
            // sort or filter.
            get {
                // RelationType.OneToMany declares that each rank can own many
                // JsaTaskBreakDownEntity rows. That must match the relation returned for
                // "JsaTaskBreakDowns", whose direction runs from CrewRankEntity to the child.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaTaskBreakDownEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaTaskBreakDownEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JsaTaskBreakDowns")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.JsaTaskBreakDownEntity, 0, null, null, null, null, "JsaTaskBreakDowns", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "MocCrewLists" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocCrewLists {
            // Loads MocCrewListEntity rows for each fetched rank under the field name
            // "MocCrewLists".
            get {
                // The parent EntityType value is CrewRankEntity in every getter of this class.
                // Only the child value, here MocCrewListEntity, and the matching factory and
                // collection type vary.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocCrewListEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocCrewListEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocCrewLists")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocCrewListEntity, 0, null, null, null, null, "MocCrewLists", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "MocTaskBreakDowns" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns {
            // Loads MocTaskBreakDownEntity rows related through "MocTaskBreakDowns".
            get {
                // The retrieval collection starts empty and only serves as a typed container with
                // its factory. Rows appear in it when the adapter runs a fetch whose prefetch path
                // includes this element.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.MocTaskBreakDownEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MocTaskBreakDownEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PayAllowanceDetails" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPayAllowanceDetails {
            // Loads PayAllowanceDetailEntity rows related through "PayAllowanceDetails".
            get {
                // To narrow or order these rows, add a filter or sorter to the returned element
                // instead of changing the null arguments here. A change here would affect every
                // caller of the property.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceDetailEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PayAllowanceDetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceDetailEntity, 0, null, null, null, null, "PayAllowanceDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PayAllowanceVesRankMaps" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPayAllowanceVesRankMaps {
            // Loads PayAllowanceVesRankMapEntity rows related through "PayAllowanceVesRankMaps".
            get {
                // The child EntityType value PayAllowanceVesRankMapEntity and the
                // PayAllowanceVesRankMapEntityFactory have to name the same entity as the
                // collection's type parameter.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PayAllowanceVesRankMapEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PayAllowanceVesRankMapEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PayAllowanceVesRankMaps")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PayAllowanceVesRankMapEntity, 0, null, null, null, null, "PayAllowanceVesRankMaps", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PrlPayscaleEquivalents" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlPayscaleEquivalents {
            // PrlPayscaleEquivalents and PrlPayscaleEquivalents1 both fetch
            // PrlPayscaleEquivalentEntity rows. They reach them over two distinct relations from
            // the rank.
            get {
                // The unsuffixed name selects one of those relations. Swapping the two names
                // between getters would put each set of rows into the other's collection.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleEquivalentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleEquivalentEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PrlPayscaleEquivalents")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity, 0, null, null, null, null, "PrlPayscaleEquivalents", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PrlPayscaleEquivalents1" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlPayscaleEquivalents1 {
            // The suffix 1 is part of the relation's field name and must be kept as is; it is not
            // a counter or index.
            get {
                // Built identically to PrefetchPathPrlPayscaleEquivalents except for the string
                // "PrlPayscaleEquivalents1" in both places it appears.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPayscaleEquivalentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPayscaleEquivalentEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PrlPayscaleEquivalents1")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity, 0, null, null, null, null, "PrlPayscaleEquivalents1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PRLPeriodCrewAllowanceDetails" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDetails {
            // The field name uses the capitalized PRL form, unlike the Prl-prefixed names around
            // it. The string lookup must match that exact casing.
            get {
                // Loads PRLPeriodCrewAllowanceDetailEntity rows. The factory, collection type and
                // child EntityType value all use the same PRL casing as the field name.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PrlSeniorityRates" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrlSeniorityRates {
            // Loads PrlSeniorityRateEntity rows related through "PrlSeniorityRates".
            get {
                // With the item limit at 0, every PrlSeniorityRateEntity row linked to a rank is
                // loaded. A rank with, say, 40 rates gets all 40 in its collection.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlSeniorityRateEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlSeniorityRateEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PrlSeniorityRates")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PrlSeniorityRateEntity, 0, null, null, null, null, "PrlSeniorityRates", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "MastRanks" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMastRanks {
            // Loads MastRankEntity rows related through "MastRanks". This is a one-to-many link
            // from the rank, not a lookup of a single rank.
            get {
                // Like every getter here, it reads the relation list afresh on each call, through
                // GetRelationsForField("MastRanks")[0], instead of holding a stored relation.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.MastRankEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.MastRankEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MastRanks")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.MastRankEntity, 0, null, null, null, null, "MastRanks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PpmHseVesTaskRisks" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmHseVesTaskRisks {
            // Loads PpmHseVesTaskRiskEntity rows related through "PpmHseVesTaskRisks".
            get {
                // The child EntityType cast to int identifies PpmHseVesTaskRiskEntity to the
                // library. It has to agree with the PpmHseVesTaskRiskEntityFactory passed for the
                // retrieval collection.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmHseVesTaskRiskEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmHseVesTaskRisks")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, 0, null, null, null, null, "PpmHseVesTaskRisks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PPMLandingFormDetails" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails {
            // Loads PPMLandingFormDetailEntity rows. The field name keeps the upper-case PPM
            // prefix, and the string has to match it exactly.
            get {
                // The factory, collection type and EntityType value use the same PPM casing as the
                // field name, unlike the Ppm-prefixed getters around it.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PpmTaskMappedRanks" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmTaskMappedRanks {
            // Loads PpmTaskMappedRankEntity rows related through "PpmTaskMappedRanks".
            get {
                // Sub-paths for deeper levels, such as children of each PpmTaskMappedRankEntity,
                // go on the returned element. This getter sets none.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskMappedRankEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmTaskMappedRankEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmTaskMappedRanks")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskMappedRankEntity, 0, null, null, null, null, "PpmTaskMappedRanks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PpmVesDepartments" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmVesDepartments {
            // Loads PpmVesDepartmentEntity rows related through "PpmVesDepartments".
            get {
                // The relation is taken as the first one listed for "PpmVesDepartments", and the
                // same string sets which collection on the rank receives the rows.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesDepartmentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesDepartmentEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmVesDepartments")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesDepartmentEntity, 0, null, null, null, null, "PpmVesDepartments", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "PpmWorkOrderHistoryRanks" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmWorkOrderHistoryRanks {
            // Loads PpmWorkOrderHistoryRankEntity rows related through "PpmWorkOrderHistoryRanks".
            get {
                // The element is marked OneToMany, so the fetched PpmWorkOrderHistoryRankEntity
                // rows form a collection per rank rather than a single related entity.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryRankEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryRankEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmWorkOrderHistoryRanks")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryRankEntity, 0, null, null, null, null, "PpmWorkOrderHistoryRanks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <summary>Gets / Initialized the "ScheduleTasksApprover" collection
        /// related to the parent Entity.</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTasksApprover {
            // The field name ScheduleTasksApprover does not follow the plural pattern of the other
            // names. It still yields a one-to-many collection of ScheduleTaskEntity rows.
            get {
                // The collection type, ScheduleTaskEntityFactory and child EntityType value name
                // ScheduleTaskEntity, while both strings use "ScheduleTasksApprover". Any rename
                // must change the strings and leave the type names as they are, or the reverse.
                return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<global::EvraTo.DataServices.ShipSure.DAL.EntityClasses.ScheduleTaskEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskEntityFactory)))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTasksApprover")[0], (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskEntity, 0, null, null, null, null, "ScheduleTasksApprover", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

    }
}
