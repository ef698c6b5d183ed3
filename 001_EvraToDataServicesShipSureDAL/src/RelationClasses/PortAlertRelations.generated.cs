using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END		

	/// <summary>Implements the relations factory for the entity: PortAlert. </summary>
	public class PortAlertRelations
	{
		/// <summary>CTor</summary>
		public PortAlertRelations()
		{
		}

		/// <summary>Gets all relations of the PortAlertEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built anew on every call, and each property getter also builds a new
			// relation, so callers may change what they get without affecting later calls.
			return new List<IEntityRelation>()
			{
				CountryEntityUsingCntId, PortEntityUsingPrtId
			};
		}
	
		/// <summary>Returns a new IEntityRelation object, between PortAlertEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: PortAlert.CntId - Country.CntId (m:1)</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// ManyToOne with "Country" as the mapped field name: many alerts can point at one
				// country, and the relation is not hidden.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// The primary key side field goes first and the foreign key side second; swapping
				// them would reverse the join direction.
				toReturn.AddEntityFieldPair(CountryFields.CntId, PortAlertFields.CntId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				// The true argument marks the alert as the foreign key side when looking up
				// inheritance info, while the country side passes false.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortAlertEntity", true);			
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortAlertEntity and PortEntity over the m:1 relation they have, using the relation between the fields: PortAlert.PrtId - Port.PrtId (m:1)</summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// Same shape as the country relation, joined on PrtId instead of CntId.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Port", false);
				toReturn.AddEntityFieldPair(PortFields.PrtId, PortAlertFields.PrtId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortAlertEntity", true);			
				return toReturn;
			}
		}
	
		#region Custom Relation code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationCode
		/// <summary>Returns a specific relation object to be used as EntityCollection subtype related entity filter. </summary>
		/// <returns>A new relation object </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation is returned for any name, including null or empty.
			return null;
		}


		/// <summary>Returns a the relation which is the super type relation of this entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means the entity has no supertype in this model.
			return null;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
}
}
