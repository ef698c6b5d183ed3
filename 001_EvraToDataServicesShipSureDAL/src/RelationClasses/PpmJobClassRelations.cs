using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmJobClass. </summary>
	public class PpmJobClassRelations
	{
		/// <summary>CTor</summary>
		public PpmJobClassRelations()
		{
		}

		/// <summary>Gets all relations of the PpmJobClassEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and each Add calls a getter that makes a new
			// relation, so callers may change the result without touching any shared instance.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			// Order follows the property order below; code that reads the list by position depends
			// on it staying the same.
			toReturn.Add(this.HotelDefectJobEntityUsingPjcId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingPjcId);
			toReturn.Add(this.PpmCbmTaskEntityUsingPjcId);
			toReturn.Add(this.PpmjobEntityUsingPjcId);
			toReturn.Add(this.PMSLibraryJobEntityUsingPjcId);
			toReturn.Add(this.PMSLibraryScheduleTaskEntityUsingPjcId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobClassEntity and HotelDefectJobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - HotelDefectJob.PjcId
		/// </summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingPjcId
		{
			// Each read returns a new relation object; code that needs one stable instance should
			// read the matching field of StaticPpmJobClassRelations.
			get
			{
				// OneToMany with PpmJobClass on the primary key side; "HotelDefectJobs" is the
				// navigator name on the job class, and the true flag marks the PK side as the
				// starting point of this relation.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectJobs", true);
				// The PK field comes first and the FK field second; swapping them would reverse
				// the join direction.
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, HotelDefectJobFields.PjcId);
				// The PK side is looked up with true and the FK side with false, matching the side
				// the relation starts from.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobClassEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - HotelDefectWorkOrder.PjcId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingPjcId
		{
			get
			{
				// Same shape as the hotel defect job link, over the HotelDefectWorkOrder foreign
				// key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, HotelDefectWorkOrderFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobClassEntity and PpmCbmTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - PpmCbmTask.PjcId
		/// </summary>
		public virtual IEntityRelation PpmCbmTaskEntityUsingPjcId
		{
			get
			{
				// Links job class to condition based tasks through PpmCbmTask.PjcId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmCbmTasks", true);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, PpmCbmTaskFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobClassEntity and PpmjobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - Ppmjob.PjcId
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingPjcId
		{
			get
			{
				// The navigator "Ppmjobs" is the collection of planned jobs that share this job
				// class.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Ppmjobs", true);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, PpmjobFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobClassEntity and PMSLibraryJobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - PMSLibraryJob.PjcId
		/// </summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingPjcId
		{
			get
			{
				// Library jobs carry the job class key too, so a class cannot be removed while
				// library records point at it.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryJobs", true);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, PMSLibraryJobFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobClassEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobClass.PjcId - PMSLibraryScheduleTask.PjcId
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskEntityUsingPjcId
		{
			get
			{
				// Library schedule tasks join to the class through PMSLibraryScheduleTask.PjcId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(PpmJobClassFields.PjcId, PMSLibraryScheduleTaskFields.PjcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobClassEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmJobClassRelations
	{
		/// <summary>
		/// One shared instance per relation, made on first use of this class from a throwaway
		/// PpmJobClassRelations, for reuse when syncing related entities.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectJobEntityUsingPjcIdStatic = new PpmJobClassRelations().HotelDefectJobEntityUsingPjcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingPjcIdStatic = new PpmJobClassRelations().HotelDefectWorkOrderEntityUsingPjcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingPjcIdStatic = new PpmJobClassRelations().PpmCbmTaskEntityUsingPjcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingPjcIdStatic = new PpmJobClassRelations().PpmjobEntityUsingPjcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjcIdStatic = new PpmJobClassRelations().PMSLibraryJobEntityUsingPjcId;
		/// <summary>
		/// Keep this list in step with the relation properties of PpmJobClassRelations; a property
		/// without a field here gets no shared instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingPjcIdStatic = new PpmJobClassRelations().PMSLibraryScheduleTaskEntityUsingPjcId;

		/// <summary>CTor</summary>
		static StaticPpmJobClassRelations()
		{
		}
	}
}
