using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CountrySubDivisionISOCode. </summary>
	public class CountrySubDivisionISOCodeRelations
	{
		/// <summary>CTor</summary>
		public CountrySubDivisionISOCodeRelations()
		{
		}

		/// <summary>Gets all relations of the CountrySubDivisionISOCodeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list gets a new relation from every getter, so each call returns objects that
			// share nothing with the Static copies or with earlier calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AddressMasterEntityUsingSdcId);
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}
		
		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity AddressMaster over the 1:n relation they have, using the relation between the fields: CountrySubDivisionISOCode.SdcId - AddressMaster.SdcId</summary>
		public virtual IEntityRelation AddressMasterEntityUsingSdcId
		{
			get
			{
				// The Country sub-division is the primary-key side here. The flag true marks this
				// side as the one that starts the relation, and "AddressMasters" is the name of
				// the collection on the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AddressMasters", true);
				// The PK field comes first and the FK field second. SdcId on the sub-division is
				// the key that AddressMaster.SdcId refers to.
				relation.AddEntityFieldPair(CountrySubDivisionISOCodeFields.SdcId, AddressMasterFields.SdcId);

				// The true/false arguments mirror the ones on the same entities in
				// CountryEntityUsingCntId below, so each entity keeps the same flag in both
				// directions.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountrySubDivisionISOCodeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a new IEntityRelation object which represents a relationship with the entity Country over the m:1 relation they have, using the relation between the fields: CountrySubDivisionISOCode.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// This is the m:1 mirror of Country's CountrySubDivisionISOCodeEntityUsingCntId.
				// The flag false marks the sub-division, on the FK side, as the side that does not
				// start the relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The PK field is still passed first even though this entity holds the FK. In the
				// pair (Country.CntId, CountrySubDivisionISOCode.CntId), Country is the referenced
				// side.
				relation.AddEntityFieldPair(CountryFields.CntId, CountrySubDivisionISOCodeFields.CntId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountrySubDivisionISOCodeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, with the relation set up as 1:1 type of relation. Specialized version of GetSubTypeRelation to support 1:1 subtype relation for later re-use. Used by Framework internals.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtype entities, so callers always get null and have to handle it.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, with the relation set up as 1:1 type of relation, to be used bij subtype entities to reference their super type entity. Used by Framework internals.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so this method always returns null.
			return null;
		}
	}
}
