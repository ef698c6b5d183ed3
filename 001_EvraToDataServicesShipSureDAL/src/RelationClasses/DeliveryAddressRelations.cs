using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DeliveryAddress. </summary>
	public class DeliveryAddressRelations
	{
		/// <summary>CTor</summary>
		public DeliveryAddressRelations()
		{
		}

		/// <summary>Gets all relations of the DeliveryAddressEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() {
			// Lists the two one-to-many relations first, then the two many-to-one ones.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.EntOrderDeliveryEntityUsingDeaId);
			toReturn.Add(this.OrderDeliveryEntityUsingDeaId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between DeliveryAddressEntity and EntOrderDeliveryEntity over the 1:n relation they have, using the relation between the fields: DeliveryAddress.DeaId - EntOrderDelivery.DeaId</summary>
		public virtual IEntityRelation EntOrderDeliveryEntityUsingDeaId
		{
			get
			{
				// True marks the delivery address as the primary key side; the plural navigator
				// name holds a collection of EntOrderDelivery records.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EntOrderDeliveries", true);
				// DeaId in DeliveryAddress is the primary key, and EntOrderDelivery.DeaId refers
				// to it.
				relation.AddEntityFieldPair(DeliveryAddressFields.DeaId, EntOrderDeliveryFields.DeaId);
				// The flags are reversed from the many-to-one relations: here DeliveryAddress is
				// the primary key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntOrderDeliveryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeliveryAddressEntity and OrderDeliveryEntity over the 1:n relation they have, using the relation between the fields: DeliveryAddress.DeaId - OrderDelivery.DeaId</summary>
		public virtual IEntityRelation OrderDeliveryEntityUsingDeaId
		{
			get
			{
				// A second collection over the same DeaId key, kept apart from EntOrderDeliveries
				// by its navigator name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDeliveries", true);
				relation.AddEntityFieldPair(DeliveryAddressFields.DeaId, OrderDeliveryFields.DeaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDeliveryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DeliveryAddressEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: DeliveryAddress.CmpId - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// The address is the many side here, so false; one Company can have many
				// addresses.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, DeliveryAddressFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeliveryAddressEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: DeliveryAddress.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// The CntId foreign key joins to Country.CntId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(CountryFields.CntId, DeliveryAddressFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryAddressEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DeliveryAddressEntity) to the passed in subTypeEntityName</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation object or null if it doesn't exist</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation which represents the relation from the entity this object caters for (i.e. DeliveryAddressEntity) to the supertype entity: SD.LLBLGen.Pro.ORMSupportClasses.EntityBase</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	}
}
