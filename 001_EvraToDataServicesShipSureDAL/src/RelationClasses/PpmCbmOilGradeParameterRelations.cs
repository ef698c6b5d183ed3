using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmCbmOilGradeParameter. </summary>
	public class PpmCbmOilGradeParameterRelations
	{
		/// <summary>CTor</summary>
		public PpmCbmOilGradeParameterRelations()
		{
		}

		/// <summary>Gets all relations of the PpmCbmOilGradeParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// These are three m:1 links, and this entity is the FK side in all of them.
			toReturn.Add(this.OilGradeTypeEntityUsingGrdId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmCbmTaskParameterEntityUsingCjpId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmCbmOilGradeParameterEntity and OilGradeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmCbmOilGradeParameter.GrdId - OilGradeType.GrdId
		/// </summary>
		public virtual IEntityRelation OilGradeTypeEntityUsingGrdId
		{
			get
			{
				// "OilGradeType" is the navigator name on this entity; the false flag marks this
				// side as the FK holder.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "OilGradeType", false);
				relation.AddEntityFieldPair(OilGradeTypeFields.GrdId, PpmCbmOilGradeParameterFields.GrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OilGradeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmOilGradeParameterEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmCbmOilGradeParameterEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmCbmOilGradeParameter.MlaIdSource - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// The FK column is MlaIdSource but the target key is MlaId; the navigator is named
				// after the target entity, not the column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The PK field comes first: the lookup's MlaId is paired with this entity's
				// MlaIdSource column.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PpmCbmOilGradeParameterFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmOilGradeParameterEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmCbmOilGradeParameterEntity and PpmCbmTaskParameterEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmCbmOilGradeParameter.CjpId - PpmCbmTaskParameter.CjpId
		/// </summary>
		public virtual IEntityRelation PpmCbmTaskParameterEntityUsingCjpId
		{
			get
			{
				// The link to the task parameter is over CjpId, with the parameter as the PK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTaskParameter", false);
				relation.AddEntityFieldPair(PpmCbmTaskParameterFields.CjpId, PpmCbmOilGradeParameterFields.CjpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmOilGradeParameterEntity", true);
				return relation;
			}
		}



		/// <summary>Gets the SubType relation between the passed in subTypeEntityName and the entity of this factory</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Specified relation if found for PpmCbmOilGradeParameter</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance, so the result is always null.
			return null;
		}

		/// <summary>Gets the SuperType relation between the passed in subTypeEntityName and the entity of this factory.</summary>
		/// <returns>Specified relation if found for PpmCbmOilGradeParameter.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmCbmOilGradeParameterRelations
	{
		/// <summary>
		/// These shared relation instances are created once at type initialisation and reused for
		/// syncing, one per link.
		/// </summary>
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdStatic = new PpmCbmOilGradeParameterRelations().OilGradeTypeEntityUsingGrdId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PpmCbmOilGradeParameterRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PpmCbmTaskParameterEntityUsingCjpIdStatic = new PpmCbmOilGradeParameterRelations().PpmCbmTaskParameterEntityUsingCjpId;

		/// <summary>CTor</summary>
		static StaticPpmCbmOilGradeParameterRelations()
		{
		}
	}
}
