using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewNextOfKin. </summary>
	public class CrewNextOfKinRelations
	{
		/// <summary>CTor</summary>
		public CrewNextOfKinRelations()
		{
		}

		/// <summary>Gets all relations of the CrewNextOfKinEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and holds fresh relation objects, so a caller may
			// change it freely. Entries come in a fixed order: the two 1:n relations first, then
			// the five m:1 relations. Code that reads by index depends on that order.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewAllotmentEntityUsingCrwNokCrwId);
			toReturn.Add(this.CrewContactDetailEntityUsingNokId);
			toReturn.Add(this.AddressMasterEntityUsingAddId);
			toReturn.Add(this.CountryEntityUsingNokPhoneCode);
			toReturn.Add(this.CrewRelationshipTypeEntityUsingRelId);
			toReturn.Add(this.GenderEntityUsingNokGender);
			toReturn.Add(this.NationalityEntityUsingNatId);
			return toReturn;
		}



#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and CrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: CrewNextOfKin.NokId - CrewAllotment.CrwNokCrwId</summary>
		public virtual IEntityRelation CrewAllotmentEntityUsingCrwNokCrwId
		{
			get
			{
				// In a 1:n relation the PK side comes first in the field pair, so NokId here is
				// the primary key. "CrewAllotments" is the navigator name on this entity. The true
				// flag marks the PK side as the starting side, and it matches the true passed for
				// CrewNextOfKinEntity in the PK inheritance lookup below.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewAllotments", true);
				// The key pair is NokId to CrwNokCrwId, so the FK field name does not mirror the
				// PK name. A join built from this relation compares those two columns.
				relation.AddEntityFieldPair(CrewNextOfKinFields.NokId, CrewAllotmentFields.CrwNokCrwId);
				// The boolean given to each inheritance lookup follows which entity the relation
				// starts from. Swapping these flags would make the lookups disagree with the
				// relation direction.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and CrewContactDetailEntity over the 1:n relation they have, using the relation between the fields: CrewNextOfKin.NokId - CrewContactDetail.NokId</summary>
		public virtual IEntityRelation CrewContactDetailEntityUsingNokId
		{
			get
			{
				// This relation also has CrewNextOfKin on the PK side, but its FK column has the
				// same name, NokId, on both entities.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewContactDetails", true);
				relation.AddEntityFieldPair(CrewNextOfKinFields.NokId, CrewContactDetailFields.NokId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and AddressMasterEntity over the m:1 relation they have, using the relation between the fields: AddressMaster.AddId - CrewNextOfKin.AddId</summary>
		public virtual IEntityRelation AddressMasterEntityUsingAddId
		{
			get
			{
				// From here on the relations are m:1. The related master entity is the PK side and
				// is named first in each field pair. The false flag means this entity holds the
				// FK.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "AddressMaster", false);
				relation.AddEntityFieldPair(AddressMasterFields.AddId, CrewNextOfKinFields.AddId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Country.CntId - CrewNextOfKin.NokPhoneCode</summary>
		public virtual IEntityRelation CountryEntityUsingNokPhoneCode
		{
			get
			{
				// The phone code is joined to Country.CntId. NokPhoneCode therefore holds a
				// country key rather than a dialling string.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(CountryFields.CntId, CrewNextOfKinFields.NokPhoneCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and CrewRelationshipTypeEntity over the m:1 relation they have, using the relation between the fields: CrewRelationshipType.RelId - CrewNextOfKin.RelId</summary>
		public virtual IEntityRelation CrewRelationshipTypeEntityUsingRelId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewRelationshipType", false);
				relation.AddEntityFieldPair(CrewRelationshipTypeFields.RelId, CrewNextOfKinFields.RelId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRelationshipTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and GenderEntity over the m:1 relation they have, using the relation between the fields: Gender.CrgId - CrewNextOfKin.NokGender</summary>
		public virtual IEntityRelation GenderEntityUsingNokGender
		{
			get
			{
				// The gender column on this entity, NokGender, joins to Gender.CrgId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Gender", false);
				relation.AddEntityFieldPair(GenderFields.CrgId, CrewNextOfKinFields.NokGender);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GenderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewNextOfKinEntity and NationalityEntity over the m:1 relation they have, using the relation between the fields: Nationality.NatId - CrewNextOfKin.NatId</summary>
		public virtual IEntityRelation NationalityEntityUsingNatId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Nationality", false);
				relation.AddEntityFieldPair(NationalityFields.NatId, CrewNextOfKinFields.NatId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NationalityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", true);
				return relation;
			}
		}

#pragma warning restore

		/// <summary>This function will return a related entity if this entity is a subtype in an inheritance hierarchy. If this entity is a subtype, it will return the correct
		/// relation for this entity, otherwise it will return null.</summary>
		/// <param name="subTypeEntityName">entityname of the subtype's entity, can be null if you don't know it, but then the function will try to resolve it.</param>
		/// <returns>IEntityRelation if this entity represents a subtype, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not part of an inheritance hierarchy, so the method always returns
			// null, whatever name is passed.
			return null;
		}

		/// <summary>This function will return a related entity if this entity is a subtype in an inheritance hierarchy. If this entity is a subtype, it will return the correct
		/// relation for this entity, otherwise it will return null.</summary>
		/// <returns>IEntityRelation if this entity represents a subtype, otherwise null.</returns>
		/// <remarks>If you know the name of the subtype's entity, call the GetSubTypeRelation(string) function overload, which is faster and uses a direct lookup table instead
		/// of sequential checks.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because there is no supertype to relate to.
			return null;
		}
	}
}
