using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSVesselPrimaryCharterDetail. </summary>
	public class POSVesselPrimaryCharterDetailRelations
	{
		/// <summary>CTor</summary>
		public POSVesselPrimaryCharterDetailRelations()
		{
		}

		/// <summary>Gets all relations of the POSVesselPrimaryCharterDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The three company relations are listed separately because each one joins through a
			// different foreign-key column.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpIdTcclient);
			toReturn.Add(this.CompanyEntityUsingCmpIdTcdocholder);
			toReturn.Add(this.CompanyEntityUsingCmpIdTcenergyMajor);
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdTcterm);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselPrimaryCharterDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: POSVesselPrimaryCharterDetail.CmpIdTcclient - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdTcclient
		{
			get	
			{
				// The three links to the company table are told apart by the navigator names
				// "Company", "Company1" and "Company2", which must stay unique within this entity.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, POSVesselPrimaryCharterDetailFields.CmpIdTcclient);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselPrimaryCharterDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: POSVesselPrimaryCharterDetail.CmpIdTcdocholder - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdTcdocholder
		{
			get	
			{
				// "Company1" is the name for the CmpIdTcdocholder link; renaming it changes the
				// name the framework uses to resolve this navigator.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company1", false);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, POSVesselPrimaryCharterDetailFields.CmpIdTcdocholder);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselPrimaryCharterDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: POSVesselPrimaryCharterDetail.CmpIdTcenergyMajor - Company.CmpId</summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdTcenergyMajor
		{
			get	
			{
				// "Company2" is the name for the CmpIdTcenergyMajor link.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company2", false);
				toReturn.AddEntityFieldPair(CompanyFields.CmpId, POSVesselPrimaryCharterDetailFields.CmpIdTcenergyMajor);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselPrimaryCharterDetailEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSVesselPrimaryCharterDetail.PlkIdTcterm - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdTcterm
		{
			get	
			{
				// The lookup table is reached through PlkIdTcterm; here it is the only lookup
				// link, so the plain name "PosAttributeLookup" does not clash with the company
				// names.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				toReturn.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSVesselPrimaryCharterDetailFields.PlkIdTcterm);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselPrimaryCharterDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: POSVesselPrimaryCharterDetail.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// As with every relation in this file, the charter detail is the foreign-key side,
				// so many charter rows can refer to one vessel.
				toReturn.AddEntityFieldPair(VesselFields.VesId, POSVesselPrimaryCharterDetailFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", true);
				return toReturn;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between POSVesselPrimaryCharterDetailEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so the name argument is ignored and null is returned.
			return null;
		}
		/// <summary>Returns the IEntityRelation to a possible direct super type of this entity. If there is none, it will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity has no supertype.
			return null;
		}
	}
}
