namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	 
	/// <summary>Implements the relations factory for the entity: InstalledApplication. </summary>
	public class InstalledApplicationRelations
	{
		/// <summary>CTor</summary>
		public InstalledApplicationRelations()
		{
		}

		/// <summary>Gets all relations of the InstalledApplicationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The only relation is the link to the application list, so an installed application
			// row can be joined to its list entry but nothing else is reached through here.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ApplicationListEntityUsingAppId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between InstalledApplicationEntity and ApplicationListEntity over the m:1 relation they have, using the relation between the fields:
		/// ApplicationList.AppId - InstalledApplication.AppId
		/// </summary>
		public virtual IEntityRelation ApplicationListEntityUsingAppId
		{
			get
			{
				// The navigator "ApplicationList" is singular because each installed application
				// points to at most one list entry.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ApplicationList", false);
				// The AppId of ApplicationList is the primary key side and goes first; the AppId
				// of InstalledApplication is the foreign key and goes second.
				relation.AddEntityFieldPair((EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApplicationListFields.AppId, (EntityField2)EvraTo.DataServices.ShipSure.DAL.HelperClasses.InstalledApplicationFields.AppId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationListEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InstalledApplicationEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation with the subtype of the given name; this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means the entity has no inheritance hierarchy, so callers must not expect a
			// relation back for any name.
			return null;
		}
		
		/// <summary>Returns the relation with the supertype; this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInstalledApplicationRelations
	{
		/// <summary>
		/// This is built once, when the static class is first used, and reused afterwards.
		/// </summary>
		internal static readonly IEntityRelation ApplicationListEntityUsingAppIdStatic = new InstalledApplicationRelations().ApplicationListEntityUsingAppId;

		/// <summary>CTor</summary>
		static StaticInstalledApplicationRelations()
		{
		}
	}
}
