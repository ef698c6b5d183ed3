///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: VesDryDockIWSDetail. </summary>
	public class VesDryDockIwsdetailRelations
	{
		/// <summary>CTor</summary>
		public VesDryDockIwsdetailRelations()
		{
		}

		/// <summary>Gets all relations of the VesDryDockIwsdetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first relation is one-to-many, with this entity as the parent. The other four
			// are many-to-one, with this entity holding the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DrydockVarianceDetailEntityUsingVdiId);
			toReturn.Add(this.CompanyEntityUsingCmpIdYard);
			toReturn.Add(this.PortEntityUsingPrtId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdType);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesDryDockIwsdetailEntity and DrydockVarianceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesDryDockIWSDetail.VdiId - DrydockVarianceDetail.VdiId
		/// </summary>
		public virtual IEntityRelation DrydockVarianceDetailEntityUsingVdiId
		{
			get
			{
				// One-to-many: a single IWS detail row owns many variance detail rows. The
				// navigator "DrydockVarianceDetails" is a collection, and true marks this side as
				// the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DrydockVarianceDetails", true);
				// VdiId on this entity is the primary key. DrydockVarianceDetail.VdiId is the
				// foreign key that points back to it.
				relation.AddEntityFieldPair(VesDryDockIwsdetailFields.VdiId, DrydockVarianceDetailFields.VdiId);

				// The flags are flipped compared with the many-to-one relations. This entity is
				// the primary key side, so it gets true, and the child gets false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DrydockVarianceDetailEntity", false);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDryDockIwsdetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// Company.CmpId - VesDryDockIWSDetail.CmpIdYard
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdYard
		{
			get
			{
				// The yard company is joined through CmpIdYard, not a field named CmpId. This
				// relation therefore covers only the yard role.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// Company.CmpId is the primary key and the detail's CmpIdYard is the foreign key.
				// The order must be kept.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesDryDockIwsdetailFields.CmpIdYard);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDryDockIwsdetailEntity and PortEntity over the m:1 relation they have, using the relation between the fields:
		/// Port.PrtId - VesDryDockIWSDetail.PrtId
		/// </summary>
		public virtual IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// Many detail rows can share one port.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				relation.AddEntityFieldPair(PortFields.PrtId, VesDryDockIwsdetailFields.PrtId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDryDockIwsdetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - VesDryDockIWSDetail.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many detail rows can share one vessel through VesId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesDryDockIwsdetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", true);	

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between VesDryDockIwsdetailEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselAttributeLookup.VlkId - VesDryDockIWSDetail.VlkIdType
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdType
		{
			get
			{
				// VesselAttributeLookup is reached through VlkIdType here. Other entities join the
				// same lookup through other columns, such as VlkIdModule.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesDryDockIwsdetailFields.VlkIdType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDryDockIwsdetailEntity", true);	

				return relation;
			}
		}

		/// <summary>Gets the InheritanceInfoProvider object with the information for the entity which is subordinate in the inheritance structure of the entity passed. When null is returned, the entity passed should be treated as a leaf 
		/// node in the hierarchy this provider represents.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>InheritanceInfoProvider if there is a relation defined for passed entity which makes passed entity a super type of another entity, or null, in which case the passed entityname should be treated as a leaf node in the 
		/// inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means a leaf entity. The name passed in is ignored.
			return null;
		}
		
		/// <summary>Gets the InheritanceInfoProvider object for the entity which represents the super type of this entity, recursively. Will always return 
		/// the InheritanceInfoProvider object of the top-most type in the hierarchy.</summary> 	
		/// <returns>the InheritanceInfoProvider object for the entity which represents the super type of this entity, or null if this entity isn't a subtype of another entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{	
			// Null means there is no supertype.
			return null;
		}
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesDryDockIwsdetailRelations
	{
		/// <summary>
		/// These shared instances are built once per AppDomain and used for syncing. Changing them
		/// affects every entity of this type.
		/// </summary>
		internal static readonly IEntityRelation DrydockVarianceDetailEntityUsingVdiIdStatic = new VesDryDockIwsdetailRelations().DrydockVarianceDetailEntityUsingVdiId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdYardStatic = new VesDryDockIwsdetailRelations().CompanyEntityUsingCmpIdYard;
		internal static readonly IEntityRelation PortEntityUsingPrtIdStatic = new VesDryDockIwsdetailRelations().PortEntityUsingPrtId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesDryDockIwsdetailRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdTypeStatic = new VesDryDockIwsdetailRelations().VesselAttributeLookupEntityUsingVlkIdType;

		/// <summary>CTor</summary>
		static StaticVesDryDockIwsdetailRelations()
		{
		}
	}
}
