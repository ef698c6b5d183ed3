using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWDocVerificationTracker. </summary>
	public partial class CRWDocVerificationTrackerRelations
	{
		/// <summary>CTor</summary>
		public CRWDocVerificationTrackerRelations()
		{
		}

		/// <summary>Gets all relations of the CRWDocVerificationTrackerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Four many-to-one parent links are listed, one for each foreign key on the tracker.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.CrewDocumentEntityUsingCrdId);
			toReturn.Add(this.CrewDocumentStatusEntityUsingDstId);
			toReturn.Add(this.CrewPoolEntityUsingCplId);
			toReturn.Add(this.UserTaskDetailEntityUsingTskId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewDocumentEntityUsingCrdId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewDocument", false);
				toReturn.AddEntityFieldPair(CrewDocumentFields.CrdId, CRWDocVerificationTrackerFields.CrdId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewDocumentStatusEntityUsingDstId
		{
			get
			{
				// The field name "CrewDocumentStatu" is used as it stands. It must match the
				// property on the entity exactly, or the relation will not find that property.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewDocumentStatu", false);
				toReturn.AddEntityFieldPair(CrewDocumentStatusFields.DstId, CRWDocVerificationTrackerFields.DstId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentStatusEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation CrewPoolEntityUsingCplId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "CrewPool", false);
				// CplId on the tracker joins to CplId on CrewPool, which is the primary key side.
				toReturn.AddEntityFieldPair(CrewPoolFields.CplId, CRWDocVerificationTrackerFields.CplId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPoolEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the relation object which maps the referenced entity to the referencing entities. So this relation returns the 1 side of a m:1 relation. The referenced entity is the related parent in this relation.</summary>
		/// <returns>an IEntityRelation instance, which represents the requested relation.</returns>
		public virtual IEntityRelation UserTaskDetailEntityUsingTskId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "UserTaskDetail", false);
				// The primary key field on UserTaskDetail is named Id, not TskId. The pair links
				// the tracker's TskId to that Id.
				toReturn.AddEntityFieldPair(UserTaskDetailFields.Id, CRWDocVerificationTrackerFields.TskId);
				toReturn.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				toReturn.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWDocVerificationTrackerEntity", true);
				return toReturn;
			}
		}
		#endregion

		#region Custom Relation member
        /// <summary>Returns the EntityRelation object for the specified relations. It will attempt to determine the direction.</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

        /// <summary>Returns the EntityRelation object for the super type relation, if there is one defined. </summary>
        public virtual IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWDocVerificationTrackerRelations
	{
		/// <summary>
		/// Each static field is built once from a new relations instance and then shared.
		/// </summary>
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CRWDocVerificationTrackerRelations().CrewDocumentEntityUsingCrdId;
		internal static readonly IEntityRelation CrewDocumentStatusEntityUsingDstIdStatic = new CRWDocVerificationTrackerRelations().CrewDocumentStatusEntityUsingDstId;
		internal static readonly IEntityRelation CrewPoolEntityUsingCplIdStatic = new CRWDocVerificationTrackerRelations().CrewPoolEntityUsingCplId;
		internal static readonly IEntityRelation UserTaskDetailEntityUsingTskIdStatic = new CRWDocVerificationTrackerRelations().UserTaskDetailEntityUsingTskId;

		/// <summary>CTor</summary>
		static StaticCRWDocVerificationTrackerRelations()
		{
		}
	}
}
