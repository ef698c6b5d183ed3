namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PRLPayAccMap. 
	/// </summary>
	public partial class PRLPayAccMapRelations
	{
		/// <summary>CTor</summary>
		public PRLPayAccMapRelations()
		{
		}

		/// <summary>Gets all relations of the PRLPayAccMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns a new list per call with both m:1 links: pay scale item name, then client.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLPayAccMapEntity and CrewPayScaleItemNameEntity over the m:1 relation they have, using the relation between the fields: PRLPayAccMap.PsnId - CrewPayScaleItemName.PsnId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			// A new relation is built per read; StaticPRLPayAccMapRelations holds shared copies.
			get
			{
				// ManyToOne with false: many pay-account maps can point to one pay scale item
				// name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// CrewPayScaleItemNameFields.PsnId is the key side and comes first, with this
				// entity's PsnId second.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, DataServices.ShipSure.DAL.HelperClasses.PRLPayAccMapFields.PsnId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayAccMapEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLPayAccMapEntity and PRLClientEntity over the m:1 relation they have, using the relation between the fields: PRLPayAccMap.CliId - PRLClient.CliId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliId
		{
			// A new relation is built per read.
			get
			{
				// This links each map to one client. It joins on CliId, whereas
				// PRLFrequencyRelations links clients through PpqId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLClient", false);
				// PRLClientFields.CliId is the primary-key side and is listed first.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.CliId, DataServices.ShipSure.DAL.HelperClasses.PRLPayAccMapFields.CliId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayAccMapEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: there is no supertype.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: there are no subtypes.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLPayAccMapRelations
	{
		/// <summary>
		/// Built once and reused for every internal use of this relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PRLPayAccMapRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLPayAccMapRelations().PRLClientEntityUsingCliId;

	}
}
