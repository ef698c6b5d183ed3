using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: ApsVesselContributionSet. 
	/// </summary>
	public class ApsVesselContributionSetRelations
	{
		/// <summary>CTor</summary>
		public ApsVesselContributionSetRelations()
		{
		}

		/// <summary>Gets all relations of the ApsVesselContributionSetEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// ApsVesselContributionSet links vessel data to contribution sets, so both relations
			// run from this entity to the key sides.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsContributionsSetEntityUsingAcsId);
			toReturn.Add(this.ApsVesselDataEntityUsingAvdId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ApsVesselContributionSetEntity and ApsContributionsSetEntity over the m:1 relation they have, using the relation between the fields: ApsVesselContributionSet.AcsId - ApsContributionsSet.AcsId</summary>
		public virtual IEntityRelation ApsContributionsSetEntityUsingAcsId
		{
			get
			{
				// The related entity name is plural, "ApsContributionsSet", unlike this entity's
				// name, and the fields helper uses the same spelling.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsContributionsSet", false);

				// ApsContributionsSet.AcsId is the primary key and ApsVesselContributionSet.AcsId
				// the foreign key.
				relation.AddEntityFieldPair(ApsContributionsSetFields.AcsId, ApsVesselContributionSetFields.AcsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionsSetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselContributionSetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ApsVesselContributionSetEntity and ApsVesselDataEntity over the m:1 relation they have, using the relation between the fields: ApsVesselContributionSet.AvdId - ApsVesselData.AvdId</summary>
		public virtual IEntityRelation ApsVesselDataEntityUsingAvdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ApsVesselData", false);

				// This pairs with ApsVesselDataRelations.ApsVesselContributionSetEntityUsingAvdId,
				// which runs the same link from the vessel data side.
				relation.AddEntityFieldPair(ApsVesselDataFields.AvdId, ApsVesselContributionSetFields.AvdId);
				// The vessel data entity gets false here because the relation starts from the
				// contribution set entity, the foreign key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselDataEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsVesselContributionSetEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Returns a new IEntityRelation object which represents the relation of a subTypeEntity as targeted subType relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>
		/// Null in case of an error, otherwise a valid IEntityRelation instance
		/// <remarks>The method will determine the subtype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance is defined, so this returns null for any name, including null or
			// empty.
			return null;
		}

		/// <summary>Returns an IEntityRelation instance which represents the relation between this entity and its supertype, if an inheritance hierarchy is defined</summary>
		/// <returns>
		/// New IEntityRelation instance or null if this entity isn't in an hierarchy
		/// <remarks>The method will determine the supertype relation automatically, and will return that IEntityRelation object.</remarks>
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsVesselContributionSetRelations
	{
		/// <summary>
		/// These instances are made once when the type loads and then shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation ApsContributionsSetEntityUsingAcsIdStatic = new ApsVesselContributionSetRelations().ApsContributionsSetEntityUsingAcsId;
		internal static readonly IEntityRelation ApsVesselDataEntityUsingAvdIdStatic = new ApsVesselContributionSetRelations().ApsVesselDataEntityUsingAvdId;

		/// <summary>CTor</summary>
		static StaticApsVesselContributionSetRelations()
		{
		}
	}
}
