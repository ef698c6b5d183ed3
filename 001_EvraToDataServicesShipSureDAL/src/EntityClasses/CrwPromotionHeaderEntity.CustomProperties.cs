using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class CrwPromotionHeaderEntity
	{
		/// <summary>Returns a new relations object which contains the relations of this entity type</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPromotionHeaderRelations Relations
		{
			// Creates a new relations object on each read, so callers should not expect the same
			// instance twice.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrwPromotionHeaderRelations(); }
		}
		/// <summary> All custom properties Hashtable instance for this type (and its subtypes) </summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties { get {return _customProperties;} }
		/// <summary>Prefetch path to prefetch Related Entity(s) of type 'CrwPromotionMemoEntity' using property(s) 'CrwPromotionMemos'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwPromotionMemos
		{
			// Indexes [0] of the result, which is safe only because GetRelationsForField always
			// adds exactly one relation for this name.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwPromotionMemoEntityFactory))), (IEntityRelation)GetRelationsForField("CrwPromotionMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionMemoEntity, 0, null, null, null, null, "CrwPromotionMemos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Prefetch path to prefetch Related Entity(s) of type 'CrewInterviewDetailEntity' using property(s) 'CrewInterviewDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewInterviewDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewInterviewDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewInterviewDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewInterviewDetailEntity, 0, null, null, null, null, "CrewInterviewDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Prefetch path to prefetch Related Entity(s) of type 'CrewPersonalDetailEntity' using property(s) 'CrewPersonalDetail'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Prefetch path to prefetch Related Entity(s) of type 'CrewRankEntity' using property(s) 'CrewRank'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Prefetch path to prefetch Related Entity(s) of type 'CrewRankEntity' using property(s) 'CrewRank_'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank_
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwPromotionHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Returns the custom properties hashtable per type (and its subtypes), looked up by fieldname</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Represents the static field custom properties store for this entity</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		/// <summary>Returns the custom properties hashtables per type (and its subtypes), per fieldname</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

	}
}
