///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractDetail. </summary>
	public class CrewContractDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewContractDetailRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewContractDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the six 1:n relations where this entity is the PK side first, then
			// the eight m:1 relations where it holds the foreign key. Each call builds a fresh
			// list and fresh relation objects, so callers may change the result without affecting
			// later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContractLogEntityUsingCcdId);
			toReturn.Add(this.CrewContractServiceMapEntityUsingCcdId);
			toReturn.Add(this.CrewContractSignatureStatusEntityUsingCcdId);
			// CrewServiceDetail shows up twice in this list: here as the 1:n children found
			// through CcdId, and later as the m:1 parent found through SetId. The two entries
			// differ only in direction and field, so neither can stand in for the other.
			toReturn.Add(this.CrewServiceDetailEntityUsingCcdId);
			toReturn.Add(this.PRLContractPayscaleMapEntityUsingCcdId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingCcdId);
			toReturn.Add(this.CrewContractStatusEntityUsingCtsId);
			toReturn.Add(this.CrewContractTemplateEntityUsingTmpId);
			toReturn.Add(this.CrewServiceContractTypeEntityUsingCcnId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.PayrollContractEntityUsingPcmId);
			toReturn.Add(this.PRLPayBasisEntityUsingPbsId);
			toReturn.Add(this.PrlPayscaleItemEntityUsingPswId);
			toReturn.Add(this.PrltravelPayCalculationEntityUsingTppIdTravelPay);
			
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewContractLogEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractDetail.CcdId - CrewContractLog.CcdId
		/// </summary>
		public virtual IEntityRelation CrewContractLogEntityUsingCcdId
		{
			get
			{
				// Each get builds a new EntityRelation, so changes made to one returned instance
				// never reach another caller. The string names the collection on
				// CrewContractDetail that holds the related CrewContractLog rows, and true marks
				// this entity as the start of the relation (the PK side).
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractLogs", true);
				// The PK-side field comes first and the FK-side field second. Swapping them would
				// reverse which table supplies the key in joins and during sync.
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewContractLogFields.CcdId);
				// The bool given to GetInheritanceInfo is true for the side that starts the
				// relation and false for the other. The same rule holds in every property below.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractLogEntity", false);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewContractServiceMapEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractDetail.CcdId - CrewContractServiceMap.CcdId
		/// </summary>
		public virtual IEntityRelation CrewContractServiceMapEntityUsingCcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractServiceMaps", true);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewContractServiceMapFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractServiceMapEntity", false);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewContractSignatureStatusEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractDetail.CcdId - CrewContractSignatureStatus.CcdId
		/// </summary>
		public virtual IEntityRelation CrewContractSignatureStatusEntityUsingCcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractSignatureStatuses", true);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewContractSignatureStatusFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractSignatureStatusEntity", false);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewServiceDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractDetail.CcdId - CrewServiceDetail.CcdId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingCcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetails", true);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewServiceDetailFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and PRLContractPayscaleMapEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractDetail.CcdId - PRLContractPayscaleMap.CcdId
		/// </summary>
		public virtual IEntityRelation PRLContractPayscaleMapEntityUsingCcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLContractPayscaleMaps", true);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, PRLContractPayscaleMapFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLContractPayscaleMapEntity", false);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and PRLPeriodTranHeaderEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewContractDetail.CcdId - PRLPeriodTranHeader.CcdId
		/// </summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingCcdId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranHeaders", true);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, PRLPeriodTranHeaderFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewContractStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewContractStatus.CtsId - CrewContractDetail.CtsId
		/// </summary>
		public virtual IEntityRelation CrewContractStatusEntityUsingCtsId
		{
			get
			{
				// In m:1 relations the related entity is the PK side and this entity holds the FK.
				// That is why false is passed here and the related entity's field is listed first.
				// "CrewContractStatu" is the navigator name exactly as mapped; renaming it breaks
				// any code that binds by that name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContractStatu", false);
				relation.AddEntityFieldPair(CrewContractStatusFields.CtsId, CrewContractDetailFields.CtsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewContractTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewContractTemplate.TmpId - CrewContractDetail.TmpId
		/// </summary>
		public virtual IEntityRelation CrewContractTemplateEntityUsingTmpId
		{
			get
			{
				// The navigator name "CrwcontractTemplate" does not follow the entity name. Keep
				// it exactly as written, because the relation is matched on this string.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwcontractTemplate", false);
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewContractDetailFields.TmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewServiceContractTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceContractType.CcnId - CrewContractDetail.CcnId
		/// </summary>
		public virtual IEntityRelation CrewServiceContractTypeEntityUsingCcnId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceContractType", false);
				relation.AddEntityFieldPair(CrewServiceContractTypeFields.CcnId, CrewContractDetailFields.CcnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewServiceDetail.SetId - CrewContractDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// This navigator is the single parent reached through SetId. Do not confuse it
				// with the "CrewServiceDetails" collection, which is reached through CcdId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewContractDetailFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and PayrollContractEntity over the m:1 relation they have, using the relation between the fields:
		/// PayrollContract.PcmId - CrewContractDetail.PcmId
		/// </summary>
		public virtual IEntityRelation PayrollContractEntityUsingPcmId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PayrollContract", false);
				relation.AddEntityFieldPair(PayrollContractFields.PcmId, CrewContractDetailFields.PcmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayrollContractEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and PRLPayBasisEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLPayBasis.PbsId - CrewContractDetail.PbsId
		/// </summary>
		public virtual IEntityRelation PRLPayBasisEntityUsingPbsId
		{
			get
			{
				// "PRLPayBasi" is the singular navigator name exactly as mapped and must be kept
				// as written.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PRLPayBasi", false);
				relation.AddEntityFieldPair(PRLPayBasisFields.PbsId, CrewContractDetailFields.PbsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayBasisEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and PrlPayscaleItemEntity over the m:1 relation they have, using the relation between the fields:
		/// PrlPayscaleItem.PswId - CrewContractDetail.PswId
		/// </summary>
		public virtual IEntityRelation PrlPayscaleItemEntityUsingPswId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrlPayscaleItem", false);
				relation.AddEntityFieldPair(PrlPayscaleItemFields.PswId, CrewContractDetailFields.PswId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary> Returns a new IEntityRelation object, between CrewContractDetailEntity and PrltravelPayCalculationEntity over the m:1 relation they have, using the relation between the fields:
		/// PrltravelPayCalculation.TppId - CrewContractDetail.TppId_TravelPay
		/// </summary>
		public virtual IEntityRelation PrltravelPayCalculationEntityUsingTppIdTravelPay
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PrltravelPayCalculation", false);
				// The FK field on this side is TppIdTravelPay, which is not named like the PK
				// TppId. The pairing is fixed by these field objects, not by matching names.
				relation.AddEntityFieldPair(PrltravelPayCalculationFields.TppId, CrewContractDetailFields.TppIdTravelPay);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrltravelPayCalculationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		/// <summary>Gets a specific IEntityRelation object based on the name of the sub-type entity for the sub-type hierarchy specified. If not found, null is returned</summary>
		/// <returns>the relation to the sub-type or null if it is not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No sub-type hierarchy exists for this entity, so every name, including null, gives
			// null.
			return null;
		}

		/// <summary>Gets the super type IEntityRelation object, which represents the relation to the supertype for this type. Is null if this type isn't a subtype of another type.</summary>
		/// <returns>The relation to the supertype of this type or null if it is not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because this entity is not a subtype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractDetailRelations
	{
		/// <summary>
		/// Each static field is created once, the first time the class is used. The sync code then
		/// shares one instance per relation instead of building a new one on every access. These
		/// instances are shared, so they must not be changed.
		/// </summary>
		internal static readonly IEntityRelation CrewContractLogEntityUsingCcdIdStatic = new CrewContractDetailRelations().CrewContractLogEntityUsingCcdId;
		internal static readonly IEntityRelation CrewContractServiceMapEntityUsingCcdIdStatic = new CrewContractDetailRelations().CrewContractServiceMapEntityUsingCcdId;
		internal static readonly IEntityRelation CrewContractSignatureStatusEntityUsingCcdIdStatic = new CrewContractDetailRelations().CrewContractSignatureStatusEntityUsingCcdId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingCcdIdStatic = new CrewContractDetailRelations().CrewServiceDetailEntityUsingCcdId;
		internal static readonly IEntityRelation PRLContractPayscaleMapEntityUsingCcdIdStatic = new CrewContractDetailRelations().PRLContractPayscaleMapEntityUsingCcdId;
		internal static readonly IEntityRelation PRLPeriodTranHeaderEntityUsingCcdIdStatic = new CrewContractDetailRelations().PRLPeriodTranHeaderEntityUsingCcdId;
		internal static readonly IEntityRelation CrewContractStatusEntityUsingCtsIdStatic = new CrewContractDetailRelations().CrewContractStatusEntityUsingCtsId;
		internal static readonly IEntityRelation CrewContractTemplateEntityUsingTmpIdStatic = new CrewContractDetailRelations().CrewContractTemplateEntityUsingTmpId;
		internal static readonly IEntityRelation CrewServiceContractTypeEntityUsingCcnIdStatic = new CrewContractDetailRelations().CrewServiceContractTypeEntityUsingCcnId;
		internal static readonly IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewContractDetailRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly IEntityRelation PayrollContractEntityUsingPcmIdStatic = new CrewContractDetailRelations().PayrollContractEntityUsingPcmId;
		internal static readonly IEntityRelation PRLPayBasisEntityUsingPbsIdStatic = new CrewContractDetailRelations().PRLPayBasisEntityUsingPbsId;
		internal static readonly IEntityRelation PrlPayscaleItemEntityUsingPswIdStatic = new CrewContractDetailRelations().PrlPayscaleItemEntityUsingPswId;
		internal static readonly IEntityRelation PrltravelPayCalculationEntityUsingTppIdTravelPayStatic = new CrewContractDetailRelations().PrltravelPayCalculationEntityUsingTppIdTravelPay;

		/// <summary>CTor</summary>
		static StaticCrewContractDetailRelations()
		{
		}
	}
}
