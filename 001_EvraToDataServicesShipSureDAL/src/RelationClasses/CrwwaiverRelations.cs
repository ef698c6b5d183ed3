namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Crwwaiver. </summary>
	public class CrwwaiverRelations
	{
		/// <summary>CTor</summary>
		public CrwwaiverRelations()
		{
		}

		/// <summary>Gets all relations of the CrwwaiverEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The crew member and the service record are joined independently, each through its
			// own key.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CrewPersonalDetailEntityUsingCrwId, CrewServiceDetailEntityUsingSetId};
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CrwwaiverEntity to the CrewPersonalDetailEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Many waivers can point at one crew personal detail, joined through the crew id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwwaiverFields.CrwId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwwaiverEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object which relates the CrwwaiverEntity to the CrewServiceDetailEntity.
		/// </summary> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// Many waivers can point at one service detail, joined through the service detail
				// id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwwaiverFields.SetId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwwaiverEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwwaiverEntity and the specified sub type entity of CrwwaiverEntity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between CrwwaiverEntity and the super-type ofCrwwaiverEntity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwwaiverRelations
	{
		/// <summary>
		/// These shared instances are built once per application domain and reused for syncing, so
		/// they must stay unchanged.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrwwaiverRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrwwaiverRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrwwaiverRelations()
		{
		}
	}
}
