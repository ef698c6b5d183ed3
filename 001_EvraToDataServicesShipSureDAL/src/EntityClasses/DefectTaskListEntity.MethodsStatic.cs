using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class DefectTaskListEntity
	{
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectTaskWorkOrder' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDefectTaskWorkOrders
		{
			// Builds a new element on each read, so callers can configure it freely; the relation
			// is the first one GetRelationsForField returns for this name.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DefectTaskWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DefectTaskWorkOrderEntityFactory)))), ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)(object)DefectTaskListEntity.GetRelationsForField("DefectTaskWorkOrders")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectTaskListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectTaskWorkOrderEntity, 0, null, null, null, null, "DefectTaskWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Vessel' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel
		{
			// Many-to-one path: at most one vessel is fetched for each defect task list.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory)))), ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)(object)DefectTaskListEntity.GetRelationsForField("Vessel")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectTaskListEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
	}
}
