using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwReEmployStatus. </summary>
	public class CrwReEmployStatusRelations
	{
		/// <summary>CTor</summary>
		public CrwReEmployStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrwReEmployStatusEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations go from this entity as the PK side over the same CrsId field to
			// different child entities.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrsId);
			toReturn.Add(this.CrwNTBRReasonEntityUsingCrsId);
			return toReturn;
		}



		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwReEmployStatusEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwReEmployStatus.CrsId - CrewPersonalDetail.CrsId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrsId
		{
			get
			{
				// This is 1:n, so the true flag makes this entity the PK side; each
				// CrewPersonalDetail row points back here through CrsId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair(CrwReEmployStatusFields.CrsId, CrewPersonalDetailFields.CrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReEmployStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwReEmployStatusEntity and CrwNTBRReasonEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwReEmployStatus.CrsId - CrwNTBRReason.CrsId
		/// </summary>
		public virtual IEntityRelation CrwNTBRReasonEntityUsingCrsId
		{
			get
			{
				// The collection navigator name is "Crwntbrreasons", which does not match the
				// entity's casing; navigator lookups must use this exact string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Crwntbrreasons", true);
				relation.AddEntityFieldPair(CrwReEmployStatusFields.CrsId, CrwNTBRReasonFields.CrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReEmployStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom LLBLGen Pro Relation Code

		/// <summary>Gets the SubType relation for the specified subTypeEntityName, running over this entity (so this entity is the supertype)</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Found SubType relation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwReEmployStatusRelations
	{
		/// <summary>
		/// These are built once when the type loads and are reused by syncing; changing one would
		/// affect every consumer.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrsIdStatic = new CrwReEmployStatusRelations().CrewPersonalDetailEntityUsingCrsId;
		internal static readonly IEntityRelation CrwNTBRReasonEntityUsingCrsIdStatic = new CrwReEmployStatusRelations().CrwNTBRReasonEntityUsingCrsId;

	}
}
