namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using System.Collections.Generic;
	
	
	/// <summary>Implements the relations factory for the entity: Project. </summary>
	public class ProjectRelations
	{
		/// <summary>CTor</summary>
		public ProjectRelations()
		{
		}

		/// <summary>Gets all relations of the ProjectEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three links go from Project to child collections and one goes to a lookup that
			// Project itself references.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.DefectWorkOrderEntityUsingPrjId);
			toReturn.Add(this.ENTPurchOrderEntityUsingEpoProjectNo);
			toReturn.Add(this.PurchorderEntityUsingOrdProjectNo);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdType);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, for the relation between entity: Project and entity: DefectWorkOrder over the 1:n relation: Project.PrjId - DefectWorkOrder.PrjId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingPrjId
		{
			get
			{
				// DefectWorkOrder.PrjId holds the project primary key; the true flag makes Project
				// the PK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.PrjId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectWorkOrderFields.PrjId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: Project and entity: ENTPurchOrder over the 1:n relation: Project.PrjId - ENTPurchOrder.EpoProjectNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEpoProjectNo
		{
			get
			{
				// The child column is named EpoProjectNo but holds Project.PrjId, so the join is
				// on the project id, not on any project number text.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);

				// The primary-key field comes first and the foreign-key field second, as in every
				// pair in this class.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.PrjId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoProjectNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: Project and entity: Purchorder over the 1:n relation: Project.PrjId - Purchorder.OrdProjectNo</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdProjectNo
		{
			get
			{
				// Purchorder links through OrdProjectNo to Project.PrjId in the same way as
				// ENTPurchOrder.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.PrjId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.OrdProjectNo);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: Project and entity: PpmAttributeLookup over the 1:1 relation: Project.MlaIdType - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdType
		{
			get
			{
				// Here Project is the foreign-key side: Project.MlaIdType points at
				// PpmAttributeLookup.MlaId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmAttributeLookup", false);

				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ProjectFields.MlaIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				// The true flag marks Project as the FK side, the reverse of the three collection
				// links above.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProjectEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the related entity of type 'subTypeEntityName' is subtype of this entity. If this entity has no subtypes it will return null.</summary>
		/// <returns>Related entity of type 'subTypeEntityName' or null if the specified entity type isn't a subtype of this entity or if this entity has no subtypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Project has no subtypes, so the result is always null.
			return null;
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation related to this entity. If this entity has no super types it will return null.</summary>
		/// <returns>Related super type IEntityRelation or null if this entity has no supertypes</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticProjectRelations
	{
		/// <summary>
		/// These shared instances are built once; if a getter changes, these fields change with it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectWorkOrderEntityUsingPrjIdStatic = new ProjectRelations().DefectWorkOrderEntityUsingPrjId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingEpoProjectNoStatic = new ProjectRelations().ENTPurchOrderEntityUsingEpoProjectNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingOrdProjectNoStatic = new ProjectRelations().PurchorderEntityUsingOrdProjectNo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdTypeStatic = new ProjectRelations().PpmAttributeLookupEntityUsingMlaIdType;

		/// <summary>CTor</summary>
		static StaticProjectRelations()
		{
		}
	}
}
