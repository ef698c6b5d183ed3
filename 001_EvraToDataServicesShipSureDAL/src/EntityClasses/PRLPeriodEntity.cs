using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PRLPeriod'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PRLPeriodEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> _crewServiceDetailExtensions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity> _prlExportTemplateTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> _prlPeriodExtraCrewTranHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity> _pRLPeriodHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity> _pRLPeriodTranHeaders;
		private ApsVesselPeriodEntity _apsVesselPeriod;
		private PRLAttributeLookupEntity _pRLAttributeLookup;

	

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static PRLPeriodEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private bool _isValid;

		public PRLPeriodEntity()
			: base("PRLPeriodEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public PRLPeriodEntity(IEntityFields2 fields)
			: base("PRLPeriodEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodEntity</param>
		public PRLPeriodEntity(IValidator validator)
			: base("PRLPeriodEntity")
		{
			InitClassEmpty(validator, null);
		}


		/// <summary>CTor</summary>
		/// <param name="payId">PK value for PRLPeriod which data should be fetched into this PRLPeriod object</param>
		public PRLPeriodEntity(System.String payId) : base("PRLPeriodEntity")
		{
			InitClassEmpty(null, null);
			this.PayId = payId;
		}

		/// <summary>CTor</summary>
		/// <param name="payId">PK value for PRLPeriod which data should be fetched into this PRLPeriod object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodEntity</param>
		public PRLPeriodEntity(System.String payId, IValidator validator) : base("PRLPeriodEntity")
		{
			InitClassEmpty(validator, null);
			this.PayId = payId;
		}



		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPeriodEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related members are not written by GetObjectData, so
			// they are not read back here either. The two conditions must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>)info.GetValue("_crewServiceDetailExtensions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>));
				this._prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				this._prlCrewArs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>));
				this._prlExportTemplateTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>)info.GetValue("_prlExportTemplateTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>));
				this._prlPeriodExtraCrewTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>)info.GetValue("_prlPeriodExtraCrewTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>));
				this._pRLPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>)info.GetValue("_pRLPeriodHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>));
				this._pRLPeriodTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>)info.GetValue("_pRLPeriodTranHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>));
				this._apsVesselPeriod = (ApsVesselPeriodEntity)info.GetValue("_apsVesselPeriod", typeof(ApsVesselPeriodEntity));
				// AfterSave on a related single entity must be re-subscribed after
				// deserialization, because event subscriptions are not serialized.
				if(this._apsVesselPeriod!=null)
				{
					this._apsVesselPeriod.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				this._pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(this._pRLAttributeLookup!=null)
				{
					this._pRLAttributeLookup.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				// FixupDeserialization runs only after every member is restored, so it sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity without resetting the
			// field itself, so the new key value survives and the stale object goes away.
			switch((PRLPeriodFieldIndex)fieldIndex)
			{
				case PRLPeriodFieldIndex.AvpId:
					DesetupSyncApsVesselPeriod(true, false);
					break;
				case PRLPeriodFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is, mapped onto a link,
		/// 'toSet' will be set to the property specified. If propertyname is one of the properties defined in EntityPropertyNames class,
		/// The call is ignored.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ApsVesselPeriod":
					this.ApsVesselPeriod = (ApsVesselPeriodEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PrlCrewArs1":
					this.PrlCrewArs1.Add((PrlCrewArEntity)entity);
					break;
				case "PrlExportTemplateTrackings":
					this.PrlExportTemplateTrackings.Add((PrlExportTemplateTrackingEntity)entity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)entity);
					break;
				case "PRLPeriodHeaders":
					this.PRLPeriodHeaders.Add((PRLPeriodHeaderEntity)entity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection for the field which contains the other side of the (set) relation for the specified field.</summary>
		/// <param name="fieldName">Name of the field to get the relation for.</param>
		/// <returns>Relations collection containing the relation(s) for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ApsVesselPeriod":
					toReturn.Add(Relations.ApsVesselPeriodEntityUsingAvpId);
					break;

				case "PRLAttributeLookup":
					toReturn.Add(Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;

				case "CrewServiceDetailExtensions":
					toReturn.Add(Relations.CrewServiceDetailExtensionEntityUsingPayId);
					break;

				case "PrlCrewArs":
					toReturn.Add(Relations.PrlCrewArEntityUsingPayId);
					break;

				case "PrlCrewArs1":
					// PrlCrewArs1 joins on PayIdRecovery instead of PayId. Both collections hold
					// PrlCrewArEntity, so the field name decides which foreign key is used.
					toReturn.Add(Relations.PrlCrewArEntityUsingPayIdRecovery);
					break;

				case "PrlExportTemplateTrackings":
					toReturn.Add(Relations.PrlExportTemplateTrackingEntityUsingPayId);
					break;

				case "PrlPeriodExtraCrewTranHeaders":
					toReturn.Add(Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPayId);
					break;

				case "PRLPeriodHeaders":
					toReturn.Add(Relations.PRLPeriodHeaderEntityUsingPayId);
					break;

				case "PRLPeriodTranHeaders":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingPayId);
					break;

				default:
					break;
			}
		
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property with the name specified is a one-way relation. If null is passed in, it returns true when the entity has any one-way relation.</summary>
		/// <param name="propertyName">Propertyname to check</param>
		/// <returns>True if the property maps a one-way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets a related entity by field name.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which the related entity is mapped onto.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApsVesselPeriod":
					SetupSyncApsVesselPeriod(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PrlCrewArs1":
					this.PrlCrewArs1.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PrlExportTemplateTrackings":
					this.PrlExportTemplateTrackings.Add((PrlExportTemplateTrackingEntity)relatedEntity);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					this.PrlPeriodExtraCrewTranHeaders.Add((PrlPeriodExtraCrewTranHeaderEntity)relatedEntity);
					break;
				case "PRLPeriodHeaders":
					this.PRLPeriodHeaders.Add((PRLPeriodHeaderEntity)relatedEntity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets a related Entity by  Property name and index.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which the related entity is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApsVesselPeriod":
					// Unsetting from the related side clears the foreign key field but does not
					// signal back, which avoids notifying each other in a loop.
					DesetupSyncApsVesselPeriod(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "CrewServiceDetailExtensions":
					base.PerformRelatedEntityRemoval(this.CrewServiceDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs":
					base.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs1":
					base.PerformRelatedEntityRemoval(this.PrlCrewArs1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlExportTemplateTrackings":
					base.PerformRelatedEntityRemoval(this.PrlExportTemplateTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodExtraCrewTranHeaders":
					base.PerformRelatedEntityRemoval(this.PrlPeriodExtraCrewTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodHeaders":
					base.PerformRelatedEntityRemoval(this.PRLPeriodHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranHeaders":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entity instances which depend on this entity. Used in the entity deflating scheme which detects circular references.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all the entities this entity depends on through its foreign key fields. Used in the entity deflating scheme which
		/// detects circular references.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._apsVesselPeriod!=null)
			{
				toReturn.Add(this._apsVesselPeriod);
			}
			if(this._pRLAttributeLookup!=null)
			{
				toReturn.Add(this._pRLAttributeLookup);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member collections that hold entities which depend on this entity; Uses
		/// the foreign key fields in those entities to detect dependence. For use by the entity deflating scheme which
		/// detects circular references.</summary>
		/// <returns>List with member entity collections containing entities that we depend on.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewServiceDetailExtensions);
			toReturn.Add(this.PrlCrewArs);
			toReturn.Add(this.PrlCrewArs1);
			toReturn.Add(this.PrlExportTemplateTrackings);
			toReturn.Add(this.PrlPeriodExtraCrewTranHeaders);
			toReturn.Add(this.PRLPeriodHeaders);
			toReturn.Add(this.PRLPeriodTranHeaders);
			return toReturn;
		}

		/// <summary> Gets called when the entity is serialized. It adds the member variables holding related entities to the serialization info.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collection with related entities
				info.AddValue("_crewServiceDetailExtensions", ((this._crewServiceDetailExtensions!=null) && (this._crewServiceDetailExtensions.Count>0) && !this.MarkedForDeletion)?this._crewServiceDetailExtensions:null);
				// Collection with related entities
				info.AddValue("_prlCrewArs", ((this._prlCrewArs!=null) && (this._prlCrewArs.Count>0) && !this.MarkedForDeletion)?this._prlCrewArs:null);
				// Collection with related entities
				info.AddValue("_prlCrewArs1", ((this._prlCrewArs1!=null) && (this._prlCrewArs1.Count>0) && !this.MarkedForDeletion)?this._prlCrewArs1:null);
				// Collection with related entities
				info.AddValue("_prlExportTemplateTrackings", ((this._prlExportTemplateTrackings!=null) && (this._prlExportTemplateTrackings.Count>0) && !this.MarkedForDeletion)?this._prlExportTemplateTrackings:null);
				// Collection with related entities
				info.AddValue("_prlPeriodExtraCrewTranHeaders", ((this._prlPeriodExtraCrewTranHeaders!=null) && (this._prlPeriodExtraCrewTranHeaders.Count>0) && !this.MarkedForDeletion)?this._prlPeriodExtraCrewTranHeaders:null);
				// Collection with related entities
				info.AddValue("_pRLPeriodHeaders", ((this._pRLPeriodHeaders!=null) && (this._pRLPeriodHeaders.Count>0) && !this.MarkedForDeletion)?this._pRLPeriodHeaders:null);
				// Collection with related entities
				info.AddValue("_pRLPeriodTranHeaders", ((this._pRLPeriodTranHeaders!=null) && (this._pRLPeriodTranHeaders.Count>0) && !this.MarkedForDeletion)?this._pRLPeriodTranHeaders:null);
				// Entity
				info.AddValue("_apsVesselPeriod", (!this.MarkedForDeletion?this._apsVesselPeriod:null));
				// Entity
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?this._pRLAttributeLookup:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);		// Always the last one to call!
		}

		/// <summary>Gets all relations of the PRLPeriodEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PRLPeriodRelations().GetAllRelations();
		}

		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'CrewServiceDetailExtensionEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetailExtensions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailExtensionFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PrlCrewArEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PrlCrewArEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches PrlCrewAr rows whose PayIdRecovery equals this PayId. PrlCrewArs uses PayId
			// instead.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlCrewArFields.PayIdRecovery, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PrlExportTemplateTrackingEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlExportTemplateTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PrlPeriodExtraCrewTranHeaderEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodExtraCrewTranHeaderFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PRLPeriodHeaderEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodHeaderFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PRLPeriodTranHeaderEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeaders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLPeriodTranHeaderFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'ApsVesselPeriodEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApsVesselPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsVesselPeriodFields.AvpId, null, ComparisonOperator.Equal, this.AvpId));
			return bucket;
		}


		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of Type 'PRLAttributeLookupEntity' using the relation specified by the navigator</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup's key PalId is compared with this entity's PalIdStatus.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));
			return bucket;
		}


		/// <summary>Creates a new entity factory and returns it for use by this entity.</summary>
		/// <returns>New, empty entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodEntityFactory));
		}

		/// <summary> Adds the member entity collections, stored in isolated member variables for safety reasons, to the queue passed in. Used by inhering classes. </summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue, with
			// the base members first.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewServiceDetailExtensions);
			collectionsQueue.Enqueue(_prlCrewArs);
			collectionsQueue.Enqueue(_prlCrewArs1);
			collectionsQueue.Enqueue(_prlExportTemplateTrackings);
			collectionsQueue.Enqueue(_prlPeriodExtraCrewTranHeaders);
			collectionsQueue.Enqueue(_pRLPeriodHeaders);
			collectionsQueue.Enqueue(_pRLPeriodTranHeaders);
		}

		/// <summary> Gets the member entity collections, stored in isolated member variables for safety reasons, from the queue passed in. Used by inhering classes. </summary>
		/// <param name="collectionsQueue">Queue to add the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>)collectionsQueue.Dequeue();
			_prlCrewArs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			_prlCrewArs1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			_prlExportTemplateTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>)collectionsQueue.Dequeue();
			_prlPeriodExtraCrewTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>)collectionsQueue.Dequeue();
			_pRLPeriodHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>)collectionsQueue.Dequeue();
			_pRLPeriodTranHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has a non-default values on properties which are mapped onto member variables.</summary>
		/// <returns>true if the entity has non-default member variables set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty.
			toReturn |= (this._crewServiceDetailExtensions != null);
			toReturn |= (this._prlCrewArs != null);
			toReturn |= (this._prlCrewArs1 != null);
			toReturn |= (this._prlExportTemplateTrackings != null);
			toReturn |= (this._prlPeriodExtraCrewTranHeaders != null);
			toReturn |= (this._pRLPeriodHeaders != null);
			toReturn |= (this._pRLPeriodTranHeaders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue and required queue.</summary>
		/// <param name="collectionsQueue">Queue to add the collections to.</param>
		/// <param name="requiredQueue">Queue to add the bits to, which indicate whether the mentioned member entity collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one required flag per collection in the same fixed order. A
			// false flag yields a null collection.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlExportTemplateTrackingEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodHeaderEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory))) : null));
		}

		/// <summary> Gets the related data of the related entities and returns these in the Dictionary. The Key value is the fieldname used to relate the entity.</summary>
		/// <returns>Hashtable with related data.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApsVesselPeriod", this._apsVesselPeriod);
			toReturn.Add("PRLAttributeLookup", this._pRLAttributeLookup);
			toReturn.Add("CrewServiceDetailExtensions", this._crewServiceDetailExtensions);
			toReturn.Add("PrlCrewArs", this._prlCrewArs);
			toReturn.Add("PrlCrewArs1", this._prlCrewArs1);
			toReturn.Add("PrlExportTemplateTrackings", this._prlExportTemplateTrackings);
			toReturn.Add("PrlPeriodExtraCrewTranHeaders", this._prlPeriodExtraCrewTranHeaders);
			toReturn.Add("PRLPeriodHeaders", this._pRLPeriodHeaders);
			toReturn.Add("PRLPeriodTranHeaders", this._pRLPeriodTranHeaders);
			return toReturn;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AvpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CliId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayAllotmentCompletedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayCurrentDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayCurrentMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayCurrentWeek", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayCurrentYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayMasterId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPayDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPayslipPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPeriodEndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPeriodStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPortageSignedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayProcessStage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpqId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _apsVesselPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApsVesselPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_apsVesselPeriod, new PropertyChangedEventHandler(OnApsVesselPeriodPropertyChanged), "ApsVesselPeriod", StaticPRLPeriodRelations.ApsVesselPeriodEntityUsingAvpIdStatic, true, signalRelatedEntity, "PRLPeriods", resetFKFields, new int[] { (int)PRLPeriodFieldIndex.AvpId });
			_apsVesselPeriod = null;
		}

		/// <summary> setups the sync logic for member _apsVesselPeriod</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApsVesselPeriod(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is ignored. Any other value first detaches the
			// previous entity, signalling it and resetting the foreign key, and then attaches the
			// new one.
			if(_apsVesselPeriod!=relatedEntity)
			{
				DesetupSyncApsVesselPeriod(true, true);
				_apsVesselPeriod = (ApsVesselPeriodEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_apsVesselPeriod, new PropertyChangedEventHandler(OnApsVesselPeriodPropertyChanged), "ApsVesselPeriod", StaticPRLPeriodRelations.ApsVesselPeriodEntityUsingAvpIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApsVesselPeriodPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_pRLAttributeLookup, new PropertyChangedEventHandler(OnPRLAttributeLookupPropertyChanged), "PRLAttributeLookup", StaticPRLPeriodRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PRLPeriods", resetFKFields, new int[] { (int)PRLPeriodFieldIndex.PalIdStatus });
			_pRLAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			// Follows the same rule as SetupSyncApsVesselPeriod: the same instance is ignored, and
			// otherwise the old entity is detached before the new one is attached.
			if(_pRLAttributeLookup!=relatedEntity)
			{
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_pRLAttributeLookup, new PropertyChangedEventHandler(OnPRLAttributeLookupPropertyChanged), "PRLAttributeLookup", StaticPRLPeriodRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPRLAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing null fields creates a fresh field set, so the entity starts out as new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations
		/// <summary>Gets an instance of the Relations object which is used to build relation objects for this Entity Type. When inside a lambda function, use this instance to build relation objects: Relations.[relation method].</summary>
		public static RelationClasses.PRLPeriodRelations Relations
		{
			// Returns a new instance on every access, so callers should not compare or cache it by
			// reference.
			get	{ return new RelationClasses.PRLPeriodRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'CrewServiceDetailExtensions' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetailExtensions
		{
			// The index [0] relies on GetRelationsForField returning exactly one relation for each
			// known field name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetailExtensions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailExtensionEntity, 0, null, null, null, null, "CrewServiceDetailExtensions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PrlCrewArs' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PrlCrewArs1' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs1
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PrlExportTemplateTrackings' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlExportTemplateTrackings
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlExportTemplateTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("PrlExportTemplateTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlExportTemplateTrackingEntity, 0, null, null, null, null, "PrlExportTemplateTrackings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PrlPeriodExtraCrewTranHeaders' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewTranHeaders
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodExtraCrewTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, 0, null, null, null, null, "PrlPeriodExtraCrewTranHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PRLPeriodHeaders' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodHeaders
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, 0, null, null, null, null, "PRLPeriodHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PRLPeriodTranHeaders' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeaders
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranHeaders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeaders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'ApsVesselPeriod' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathApsVesselPeriod
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ApsVesselPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("ApsVesselPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsVesselPeriodEntity, 0, null, null, null, null, "ApsVesselPeriod", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Returns a prefetch path element which can be used by a caller to add to a prefetch path, so the related entity of type 'PRLAttributeLookup' will be eagerly fetched.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}


		
		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The AvpId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."AvpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String AvpId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.AvpId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.AvpId, value); }
		}

		/// <summary> The CliId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."CliId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CliId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.CliId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.CliId, value); }
		}

		/// <summary> The CurId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."CurId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String CurId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.CurId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.CurId, value); }
		}

		/// <summary> The PalIdStatus property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PalIdStatus".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PalIdStatus, value); }
		}

		/// <summary> The PayAllotmentCompletedOn property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayAllotmentCompletedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PayAllotmentCompletedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLPeriodFieldIndex.PayAllotmentCompletedOn, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayAllotmentCompletedOn, value); }
		}

		/// <summary> The PayCreatedBy property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 70.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PayCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PayCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayCreatedBy, value); }
		}

		/// <summary> The PayCreatedOn property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PayCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLPeriodFieldIndex.PayCreatedOn, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayCreatedOn, value); }
		}

		/// <summary> The PayCurrentDay property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayCurrentDay".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> PayCurrentDay
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLPeriodFieldIndex.PayCurrentDay, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayCurrentDay, value); }
		}

		/// <summary> The PayCurrentMonth property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayCurrentMonth".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> PayCurrentMonth
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLPeriodFieldIndex.PayCurrentMonth, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayCurrentMonth, value); }
		}

		/// <summary> The PayCurrentWeek property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayCurrentWeek".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> PayCurrentWeek
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLPeriodFieldIndex.PayCurrentWeek, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayCurrentWeek, value); }
		}

		/// <summary> The PayCurrentYear property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayCurrentYear".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 PayCurrentYear
		{
			get { return (System.Int32)GetValue((int)PRLPeriodFieldIndex.PayCurrentYear, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayCurrentYear, value); }
		}

		/// <summary> The PayDays property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayDays".<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Decimal PayDays
		{
			get { return (System.Decimal)GetValue((int)PRLPeriodFieldIndex.PayDays, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayDays, value); }
		}

		/// <summary> The PayId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PayId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayId, value); }
		}

		/// <summary> The PayMasterId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayMasterId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PayMasterId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PayMasterId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayMasterId, value); }
		}

		/// <summary> The PayName property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PayName
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PayName, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayName, value); }
		}

		/// <summary> The PayPayDate property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayPayDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PayPayDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLPeriodFieldIndex.PayPayDate, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayPayDate, value); }
		}

		/// <summary> The PayPayslipPassword property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayPayslipPassword".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PayPayslipPassword
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PayPayslipPassword, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayPayslipPassword, value); }
		}

		/// <summary> The PayPeriodEndDate property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayPeriodEndDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PayPeriodEndDate
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodFieldIndex.PayPeriodEndDate, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayPeriodEndDate, value); }
		}

		/// <summary> The PayPeriodStartDate property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayPeriodStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PayPeriodStartDate
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodFieldIndex.PayPeriodStartDate, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayPeriodStartDate, value); }
		}

		/// <summary> The PayPortageSignedOn property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayPortageSignedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PayPortageSignedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLPeriodFieldIndex.PayPortageSignedOn, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayPortageSignedOn, value); }
		}

		/// <summary> The PayProcessStage property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayProcessStage".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 PayProcessStage
		{
			get { return (System.Int32)GetValue((int)PRLPeriodFieldIndex.PayProcessStage, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayProcessStage, value); }
		}

		/// <summary> The PayUpdatedBy property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 70.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PayUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PayUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayUpdatedBy, value); }
		}

		/// <summary> The PayUpdatedOn property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PayUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> PayUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLPeriodFieldIndex.PayUpdatedOn, false); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PayUpdatedOn, value); }
		}

		/// <summary> The PpqId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PpqId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PpqId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PpqId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PpqId, value); }
		}

		/// <summary> The PrsId property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."PrsId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PrsId
		{
			get { return (System.String)GetValue((int)PRLPeriodFieldIndex.PrsId, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.PrsId, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLPeriod<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPeriod"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewServiceDetailExtensionEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailExtensionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity> CrewServiceDetailExtensions
		{
			get { return GetOrCreateEntityCollection<CrewServiceDetailExtensionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory>("PRLPeriod", true, false, ref _crewServiceDetailExtensions); }
		}

		/// <summary> Gets / sets related entity of type 'PrlCrewArEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("PRLPeriod", true, false, ref _prlCrewArs); }
		}

		/// <summary> Gets / sets related entity of type 'PrlCrewArEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs1
		{
			// The reverse navigator name "Prlperiod1" must match the property on PrlCrewArEntity,
			// or the link will not sync.
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("Prlperiod1", true, false, ref _prlCrewArs1); }
		}

		/// <summary> Gets / sets related entity of type 'PrlExportTemplateTrackingEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlExportTemplateTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlExportTemplateTrackingEntity> PrlExportTemplateTrackings
		{
			get { return GetOrCreateEntityCollection<PrlExportTemplateTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlExportTemplateTrackingEntityFactory>("PRLPeriod", true, false, ref _prlExportTemplateTrackings); }
		}

		/// <summary> Gets / sets related entity of type 'PrlPeriodExtraCrewTranHeaderEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> PrlPeriodExtraCrewTranHeaders
		{
			get { return GetOrCreateEntityCollection<PrlPeriodExtraCrewTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory>("PRLPeriod", true, false, ref _prlPeriodExtraCrewTranHeaders); }
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodHeaderEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity> PRLPeriodHeaders
		{
			get { return GetOrCreateEntityCollection<PRLPeriodHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodHeaderEntityFactory>("PRLPeriod", true, false, ref _pRLPeriodHeaders); }
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodTranHeaderEntity' which has a 1:n relation with this entity. The related entity is contained in a collection. A 1:n relation is a typed 1:n relation, where the other side of the relation is (a) property(ies)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity> PRLPeriodTranHeaders
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory>("PRLPeriod", true, false, ref _pRLPeriodTranHeaders); }
		}

		/// <summary> Gets / sets related entity of type 'ApsVesselPeriodEntity' which has a 1:n relation with this entity. The related object is gotten and set as a property, and is identified as such: A n:1 relation is a relation where one could see one instance of this type as having multiple instances of the related type.An 1:1 relation is a n:1 but the instance on the 1 side it's marked as a unique instance, so it's a typed view to get to that element.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ApsVesselPeriodEntity ApsVesselPeriod
		{
			get	{ return _apsVesselPeriod; }
			// During deserialization the navigator is wired directly, because the related entity's
			// reverse collection is being restored at the same time.
			set { if(base.IsDeserializing)
				{
					this.SetupSyncApsVesselPeriod(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriods", "ApsVesselPeriod", _apsVesselPeriod, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLAttributeLookupEntity' which has a 1:n relation with this entity. The related object is gotten and set as a property, and is identified as such: A n:1 relation is a relation where one could see one instance of this type as having multiple instances of the related type.An 1:1 relation is a n:1 but the instance on the 1 side it's marked as a unique instance, so it's a typed view to get to that element.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get	{ return _pRLAttributeLookup; }
			set { if(base.IsDeserializing)
				{
					this.SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					this.SetSingleRelatedEntityNavigator(value, "PRLPeriods", "PRLAttributeLookup", _pRLAttributeLookup, true); 
				}
			}
		}

		
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The value which represents this type of entity in the EvraTo.DataServices.ShipSure.DAL.EntityType enum. This is a 'fixed' value for all instances of the same type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity; }
		}

		#endregion
		
		#region Included code

		/// <summary>
		/// This method gets executed when the entity object is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#endregion


		/// <summary>
		/// Raised from IsValidEntity when the validity flag changes, whether ValidateThis or a
		/// caller changes it.
		/// </summary>
		public event EventHandler ValidationChanged;

	
		public bool IsValidEntity
		{
			get => _isValid;
			// The event fires only when the flag actually flips. Setting the same value again does
			// not notify listeners.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);	
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. Each rule returns an error text, and a null or empty text
		/// means the rule passed. With no rules registered, the result depends only on errors
		/// already recorded on the fields.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so an error recorded earlier
					// keeps the entity invalid until something else removes it.
					SetEntityFieldError(validationRule.Key, result, false);

					// Raising PropertyChanged for the failing field lets bound views show the new
					// error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// A null error dictionary counts the same as an empty one, which means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		public static class MemberNames
		{
			public static readonly string ApsVesselPeriod = "ApsVesselPeriod";
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			public static readonly string CrewServiceDetailExtensions = "CrewServiceDetailExtensions";
			public static readonly string PrlCrewArs = "PrlCrewArs";
			public static readonly string PrlCrewArs1 = "PrlCrewArs1";
			public static readonly string PrlExportTemplateTrackings = "PrlExportTemplateTrackings";
			public static readonly string PrlPeriodExtraCrewTranHeaders = "PrlPeriodExtraCrewTranHeaders";
			public static readonly string PRLPeriodHeaders = "PRLPeriodHeaders";
			public static readonly string PRLPeriodTranHeaders = "PRLPeriodTranHeaders";
		}

		/// <summary>
		/// The key is the field name that receives the error, and the value returns an error text.
		/// Nothing shown here adds entries, so ValidateThis only reflects rules registered
		/// elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Auditing



		/// <summary>
		/// Fills the audit fields by naming suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here that means PayCreatedBy,
		/// PayCreatedOn, PayUpdatedBy and PayUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// The Created fields are stamped only while the entity is new, so later saves keep
				// the original creator and creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// clearing it.
						if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// The Updated fields are stamped on every save, including the first, so a new row
				// gets matching created and updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }
		#endregion
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing leaves the created and updated fields exactly as the caller set
			// them.
			if (!ByPassAutoAuditing) SetAuditFields();

			// Validation runs after the audit fields are filled, so a rule that reads the audit
			// fields sees the values about to be saved. A failure throws before any key is
			// generated, so a rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				StringBuilder primaryExceptionMessage = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationError in DataErrorInfoErrorsPerField)
					{
						primaryExceptionMessage.Append(Environment.NewLine);
						primaryExceptionMessage.Append(validationError.Value);
					}
				}
				// The message lists every field error, each on its own line, and the exception
				// carries this entity so the caller can inspect it.
				throw new ORMEntityValidationException($"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{primaryExceptionMessage.ToString()}", this);
			}

			// A key is generated only for a new entity whose primary key is a single string field
			// that is still null. Composite keys, non-string keys and keys already set by code are
			// left as they are.
			if (IsNew) // only done on a new entity
			{
				if (PrimaryKeyFields.Count == 1) // only works on entities with PK size 1, no composite keys
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null value counts as unset. An empty string is kept as the key.
						if (PrimaryKeyFields[0].CurrentValue == null) // only set if not already set by code
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes ahead with whatever the database or the caller supplies.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string guid = primaryKeyGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = guid;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Records an error supplied from outside, such as from a related entity, and notifies
		/// bindings in the same way ValidateThis does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

	}
}
