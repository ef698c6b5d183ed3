///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWPersonalDetailsForeign. </summary>
	public class CRWPersonalDetailsForeignRelations
	{
		/// <summary>CTor</summary>
		public CRWPersonalDetailsForeignRelations()
		{
		}

		/// <summary>Gets all relations of the CRWPersonalDetailsForeignEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations go from the foreign details row to a single parent row, one crew
			// member and one language.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CRWLanguageTypesEntityUsingLanId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CRWPersonalDetailsForeignEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWPersonalDetailsForeign.CrwId - CrewPersonalDetail.CrwId (m:1)
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get	
			{
				// The navigator "CrewPersonalDetail" is a single reference, so the flag is false;
				// many foreign detail rows may share one CrwId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrewPersonalDetail.CrwId is the primary key side, and the foreign key is the
				// CrwId column on this entity.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CRWPersonalDetailsForeignFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWPersonalDetailsForeignEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CRWPersonalDetailsForeignEntity and CRWLanguageTypesEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWPersonalDetailsForeign.LanId - CRWLanguageTypes.LanId (m:1)
		/// </summary>
		public virtual IEntityRelation CRWLanguageTypesEntityUsingLanId
		{
			get	
			{
				// The navigator is singular, "CRWLanguageType", even though the entity name is
				// plural; the mapping looks fields up by this exact string.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWLanguageType", false);
				// LanId on this entity is the foreign key into the language types table.
				relation.AddEntityFieldPair(CRWLanguageTypesFields.LanId, CRWPersonalDetailsForeignFields.LanId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWLanguageTypesEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWPersonalDetailsForeignEntity", true);
				return relation;
			}
		}

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCRWPersonalDetailsForeignRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and is then shared.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CRWPersonalDetailsForeignRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CRWLanguageTypesEntityUsingLanIdStatic = new CRWPersonalDetailsForeignRelations().CRWLanguageTypesEntityUsingLanId;

		/// <summary>CTor</summary>
		static StaticCRWPersonalDetailsForeignRelations()
		{
		}
	}
}
