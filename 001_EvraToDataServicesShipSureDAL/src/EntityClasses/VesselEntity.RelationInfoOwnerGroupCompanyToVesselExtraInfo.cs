using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/>
	/// 
	/// </summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>Retrieves the related entity of type 'CompanyEntity', using the relation 'FK_VESSEL_COMPANY', and implementing the navigator property 'OwnerGroupCompany'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOwnerGroupCompany()
		{
			// A new bucket is built on every call, so callers may add predicates or relations to
			// it without affecting later calls.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket holds one predicate, so the fetch returns the company whose CmpId equals
			// this vessel's VesOwnerGrp value as it is in memory now, saved or not. The null alias
			// argument means the predicate targets the company table without an alias, so it
			// cannot be merged as-is into a query that aliases that table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId), null, ComparisonOperator.Equal, (System.String)VesOwnerGrp));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'CompanyEntity', using the relation 'FK_VESSEL_REGCOMPANY', and implementing the navigator property 'RegisterOwnerCompany'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRegisterOwnerCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This uses the same target field as the owner group lookup but a different foreign
			// key, VesRegowner. Swapping the two would silently return the other company, because
			// both sides are company ids.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId), null, ComparisonOperator.Equal, (System.String)VesRegowner));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'CompanyEntity', using the relation 'FK_YARDBUILD_COMPANY', and implementing the navigator property 'YardBuiltCompany'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoYardBuiltCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesYardBuiltId also points at CompanyFields.CmpId. The shipyard is just another
			// company row, told apart only by which vessel field supplies the value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId), null, ComparisonOperator.Equal, (System.String)VesYardBuiltId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'CountryEntity', using the relation 'FK_Vessel_Country', and implementing the navigator property 'Country'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The (System.String) cast means VesFlag and CntId must stay string-typed. If either
			// column's type changes, this cast and comparison must change with it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId), null, ComparisonOperator.Equal, (System.String)VesFlag));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'OilGradeTypeEntity', using the relation 'FK_Vessel_OilGradeType', and implementing the navigator property 'OilGradeType'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesDgConsump and VesMeConsump both resolve against OilGradeTypeFields.GrdId. This
			// method must keep using VesDgConsump, because the OilGradeType1 method uses
			// VesMeConsump for the same target field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId), null, ComparisonOperator.Equal, (System.String)VesDgConsump));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'OilGradeTypeEntity', using the relation 'FK_Vessel_OilGradeType1', and implementing the navigator property 'OilGradeType1'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOilGradeType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesMeConsump is the key here. Using VesDgConsump would make this method return the
			// same grade as GetRelationInfoOilGradeType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OilGradeTypeFields.GrdId), null, ComparisonOperator.Equal, (System.String)VesMeConsump));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'UserDetailEntity', using the relation 'FK_Vessel_UserDetail', and implementing the navigator property 'PurchasingContact'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchasingContact()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The purchasing contact is found by matching UsrId against VesContPrch. The predicate
			// never checks any other user detail column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId), null, ComparisonOperator.Equal, (System.String)VesContPrch));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'PortEntity', using the relation 'FK_Vessel_Port', and implementing the navigator property 'Port'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesPortRegId is matched against PrtId. If VesPortRegId holds no value, the predicate
			// is still built, so the port lookup does not fail here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId), null, ComparisonOperator.Equal, (System.String)VesPortRegId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VeshulltypeEntity', using the relation 'FK_Vessel_Veshulltype', and implementing the navigator property 'Veshulltype'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVeshulltype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The vessel field has the same name as the target field, VhtId. The left side comes
			// from VeshulltypeFields and the right side from this entity, and the two must not be
			// confused when editing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VeshulltypeFields.VhtId), null, ComparisonOperator.Equal, (System.String)VhtId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesmetypeEntity', using the relation 'FK_Vessel_Vesmetype', and implementing the navigator property 'Vesmetype'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesmetype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern as the hull type lookup: VesmetypeFields.MetId on the left, this
			// vessel's own MetId value on the right.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesmetypeFields.MetId), null, ComparisonOperator.Equal, (System.String)MetId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesselOfficeGroupEntity', using the relation 'FK_Vessel_VesselOffice', and implementing the navigator property 'VesselOfficeGroup'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselOfficeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// VesGroup supplies the office group id that is compared with OgrId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselOfficeGroupFields.OgrId), null, ComparisonOperator.Equal, (System.String)VesGroup));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesselTypeDimensionGroupEntity', using the relation 'FK_Vessel_VesselTypeDimensionGroup', and implementing the navigator property 'VesselTypeDimensionGroup'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeDimensionGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This vessel's VdgId is compared with VesselTypeDimensionGroupFields.VdgId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeDimensionGroupFields.VdgId), null, ComparisonOperator.Equal, (System.String)VdgId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesstatuEntity', using the relation 'FK_Vessel_Vesstatus', and implementing the navigator property 'Vesstatu'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesstatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The target fields come from VesstatusFields, while the entity and navigator use the
			// name Vesstatu. Keep the fields class name as it is written here.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesstatusFields.VssId), null, ComparisonOperator.Equal, (System.String)VssId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VestypeEntity', using the relation 'FK_Vessel_Vestype', and implementing the navigator property 'Vestype'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This vessel's VtyId is compared with VestypeFields.VtyId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId), null, ComparisonOperator.Equal, (System.String)VtyId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'PpmjobEntity', using the relation 'FK_Ppmjobs_Vessel', and implementing the navigator property 'Ppmjobs'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjobs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The direction is reversed from the lookups above. Here the filter is on the child
			// table's VesId, using this vessel's own VesId, so the fetch can return many job rows,
			// or none.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmjobFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'FindingActionEntity', using the relation 'FK_FindingAction_Vessel', and implementing the navigator property 'FindingAction'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFindingAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is a child-side filter keyed on this vessel's VesId. All finding actions
			// recorded for the vessel match it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FindingActionFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'InspectionFindingEntity', using the relation 'FK_InspectionFinding_Vessel', and implementing the navigator property 'InspectionFinding'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoInspectionFinding()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Like the other child-side filters, this one matches every inspection finding whose
			// VesId equals this vessel's VesId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFindingFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'OcimfUploadLogEntity', using the relation 'FK_Ocimf_Upload_Log_Vessel', and implementing the navigator property 'OcimfUploadLog'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOcimfUploadLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Upload log rows are selected by their VesId column. This vessel's id is read when
			// the method is called, not when the query runs.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.OcimfUploadLogFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesselCertificateSummaryEntity', using the relation 'FK_VesselCertificateSummary_Vessel', and implementing the navigator property 'VesselCertificateSummary'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCertificateSummary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Certificate summary rows are filtered on VesId. Like the other child-side buckets,
			// it depends only on this vessel's primary key value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCertificateSummaryFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesselCharacteristicsEntity', using the relation 'FK_VesselCharacteristics_Vessel', and implementing the navigator property 'VesselCharacteristics'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCharacteristic()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The method name is singular, VesselCharacteristic, while the fields class and
			// navigator are plural. Callers must use the singular method name.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselCharacteristicsFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}






		/// <summary>Retrieves the related entity of type 'VesselExtraInfoEntity', using the relation 'FK_VesselExtraInfo_Vessel', and implementing the navigator property 'VesselExtraInfo'</summary>
		/// <returns>IRelationPredicateBucket instance, ready to be used in any LLBLGen Pro entity related query</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselExtraInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Extra info rows are matched on VesId. If no rows exist for this vessel, the fetch
			// returns an empty result rather than an error.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselExtraInfoFields.VesId), null, ComparisonOperator.Equal, (System.String)VesId));
			return bucket;
		}

		
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. Is used by
		/// the base class' Clone() method to clone the entity, so overriding this method is enough to make Clone() work directly
		/// for your entities. As the factory is a singleton instance per type, we simply return a static field
		/// of the type's factory</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// EntityFactoryCache2 hands back a cached factory per type, so repeated calls and
			// Clone() share one VesselEntityFactory instance instead of creating a new one each
			// time.
			return EntityFactoryCache2.GetEntityFactory(typeof( VesselEntityFactory ) );
		}
	}
}
