namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	#region Using directives


	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.Shared.Interfaces;

	#endregion

	public partial class DefectAttributeLookupEntity
	{
		#region Prefetch Path Creators
		
    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders
    	{
	    	// Creates a new element on every read. It takes the single relation for the navigator
	    	// and marks it as one-to-many from this entity to the child type.
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrders_
    	{
	    	// Mapped through the OffhirePeriod relation. The last name argument must equal the
	    	// navigator name so fetched rows land in DefectReportWorkOrders_.
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
    	{
	    	// The seven DefectWorkOrder paths share a child type and differ only in relation and
	    	// target navigator, so each fills its own collection.
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders_
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders__
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders__")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders__", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders1
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders2
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders2", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders3
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders3")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders3", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders4
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrders4")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders4", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderAccessoryWork' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderAccessoryWorks
    	{
	    	// Same pattern for the remaining child types. The navigator string must be one that
	    	// GetRelationsForField recognises, or [0] throws.
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderAccessoryWorkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderAccessoryWorkEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderAccessoryWorks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderAccessoryWorkEntity, 0, null, null, null, null, "DefectWorkOrderAccessoryWorks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderCocDetail' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderCocDetails
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderCocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderCocDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity, 0, null, null, null, null, "DefectWorkOrderCocDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderCocDetail' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderCocDetails_
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderCocDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderCocDetailEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderCocDetails_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderCocDetailEntity, 0, null, null, null, null, "DefectWorkOrderCocDetails_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderDocument' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderDocuments
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderDocumentEntity, 0, null, null, null, null, "DefectWorkOrderDocuments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrderRescheduled' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathDefectWorkOrderRescheduleds
    	{
	    	get { return new PrefetchPathElement2(new EntityCollection<DefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("DefectWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderRescheduledEntity, 0, null, null, null, null, "DefectWorkOrderRescheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

    	/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RiskAssessmentArea' for this entity.</summary>
    	public static IPrefetchPathElement2 PrefetchPathRiskAssessmentAreas
    	{
	    	// Mapped through DalIdSystemAreaGroup on RiskAssessmentArea.
	    	get { return new PrefetchPathElement2(new EntityCollection<RiskAssessmentAreaEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RiskAssessmentAreaEntityFactory))), (IEntityRelation)GetRelationsForField("RiskAssessmentAreas")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RiskAssessmentAreaEntity, 0, null, null, null, null, "RiskAssessmentAreas", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
    	}

		#endregion
	}
}
