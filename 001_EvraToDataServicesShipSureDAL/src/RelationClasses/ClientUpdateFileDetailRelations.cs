using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ClientUpdateFileDetail. </summary>
	public class ClientUpdateFileDetailRelations
	{
		/// <summary>CTor</summary>
		public ClientUpdateFileDetailRelations()
		{
		}

		/// <summary>Gets all relations of the ClientUpdateFileDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Only the release link is listed, so joins from file details reach no other entity
			// through this factory.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesClientUpdateReleaseEntityUsingVcurId);
			return toReturn;
		}

		/// <summary>Returns the relation object belonging to the relation with name 'VesClientUpdateRelease'  (a 1:1 relation).</summary>
		/// <returns>Relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesClientUpdateReleaseEntityUsingVcurId
		{
			get
			{
				// OneToOne with the flag false: the release side carries no collection back to
				// file details through this relation name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesClientUpdateRelease", false);
				// Primary key field first, foreign key field second; swapping them reverses the
				// join and breaks syncing of VcurId from the release to the detail.
				relation.AddEntityFieldPair(DAL.HelperClasses.VesClientUpdateReleaseFields.VcurId, DAL.HelperClasses.ClientUpdateFileDetailFields.VcurId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", false);
				// The file detail holds the foreign key, so it is the side flagged true for
				// inheritance lookup.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientUpdateFileDetailEntity", true);
                return relation;
			}
		}

		/// <summary>Method used for getting the SubType relation by its SubTypeEntityName. Used only for Relations on SubType usage in Concrete Inheritance.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
            // Returns null for any name, including null or empty, since no subtype exists.
            return null;
		}

		/// <summary>Method used for getting the inheritance relation for the current Type. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
            return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientUpdateFileDetailRelations
	{
		/// <summary>
		/// A single shared instance reused for syncing; a fresh one from the getter is needed when
		/// a caller must change it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesClientUpdateReleaseEntityUsingVcurIdStatic = new ClientUpdateFileDetailRelations().VesClientUpdateReleaseEntityUsingVcurId;
	}
}
