using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ClientUpdateErrorLog. </summary>
	public class ClientUpdateErrorLogRelations
	{
		/// <summary>CTor</summary>
		public ClientUpdateErrorLogRelations()
		{
		}

		/// <summary>Gets all relations of the ClientUpdateErrorLogEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds one relation, the 1:1 link to the release row through VcurId; an
			// entity with no relations would return an empty list, never null.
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
				// The false flag leaves this side without a mapped field for the related release;
				// the relation name string must match the entity's field mapping name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "VesClientUpdateRelease", false);
				// The release's VcurId is the primary key side and the log's VcurId the foreign
				// key side, so the order of the pair sets the join direction.
				relation.AddEntityFieldPair(DAL.HelperClasses.VesClientUpdateReleaseFields.VcurId, DAL.HelperClasses.ClientUpdateErrorLogFields.VcurId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesClientUpdateReleaseEntity", false);
				// True asks for inheritance info on the log side and false on the release side,
				// matching which side holds the foreign key.
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ClientUpdateErrorLogEntity", true);
                return relation;
			}
		}

		/// <summary>Method used for getting the SubType relation by its SubTypeEntityName. Used only for Relations on SubType usage in Concrete Inheritance.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
            // No entity in this relation set uses inheritance, so there is never a subtype
            // relation.
            return null;
		}

		/// <summary>Method used for getting the inheritance relation for the current Type. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
            return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticClientUpdateErrorLogRelations
	{
		/// <summary>
		/// Built once at type initialisation and shared, so code reading this instance must not
		/// change it; the getter itself returns a new object on every call.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesClientUpdateReleaseEntityUsingVcurIdStatic = new ClientUpdateErrorLogRelations().VesClientUpdateReleaseEntityUsingVcurId;
	}
}
