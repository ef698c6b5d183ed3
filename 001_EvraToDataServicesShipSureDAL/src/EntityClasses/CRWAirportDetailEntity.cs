using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWAirportDetail'.<br/><br/></summary>
	[Serializable()]
	public class CRWAirportDetailEntity : CommonEntityBase
	{
		private AirportCodeEntity _airportCode;
		private CrewPersonalDetailEntity _crewPersonalDetail;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name AirportCode</summary>
			public static readonly string AirportCode = "AirportCode";
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CRWAirportDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CRWAirportDetailEntity() : base("CRWAirportDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWAirportDetailEntity(IEntityFields2 fields) : base("CRWAirportDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWAirportDetailEntity</param>
		public CRWAirportDetailEntity(IValidator validator) : base("CRWAirportDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="capId">PK value for CRWAirportDetail which data should be fetched into this CRWAirportDetail object</param>
		public CRWAirportDetailEntity(System.String capId) : base("CRWAirportDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CapId = capId;
		}

		/// <summary> CTor</summary>
		/// <param name="capId">PK value for CRWAirportDetail which data should be fetched into this CRWAirportDetail object</param>
		/// <param name="validator">The custom validator object for this CRWAirportDetailEntity</param>
		public CRWAirportDetailEntity(System.String capId, IValidator validator) : base("CRWAirportDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CapId = capId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected CRWAirportDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_airportCode = (AirportCodeEntity)info.GetValue("_airportCode", typeof(AirportCodeEntity));
				if(_airportCode!=null)
				{
					_airportCode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. This method will subscribe to related entities if needed.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CRWAirportDetailFieldIndex)fieldIndex)
			{
				case CRWAirportDetailFieldIndex.AicId:
					DesetupSyncAirportCode(true, false);
					break;
				case CRWAirportDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "AirportCode":
					this.AirportCode = (AirportCodeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for a field of this entity. Property helper/utility method. Only used by the property mapper.</summary>
		/// <param name="fieldName">Name of field to get the relations for</param>
		/// <returns>relationcollection with relations for the field specified</returns>
		/// <remarks>Used by the property mapper. Do not use.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{ 
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for a field of this entity. Property helper/utility method. Only used by the property mapper.</summary>
		/// <param name="fieldName">Name of field to get the relations for</param>
		/// <returns>relationcollection with relations for the field specified</returns>
		/// <remarks>Used by the property mapper. Do not use.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "AirportCode":
					toReturn.Add(Relations.AirportCodeEntityUsingAicId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped with the property with the name specified is a one way relation. If the passed in name is null, it will return true if ANY of the properties is a one way relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if ANY relation is a one way relation.</param>
		/// <returns>true if the relation is a 1:1 relation which is a one way relation in the direction the entity graph is walked.</returns>
		/// <remarks>Used by the PrefetchPath logic.</remarks>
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

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">The name of the field that's involved.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "AirportCode":
					SetupSyncAirportCode(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">The name of the field that's involved.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity related (if available). Otherwise it won't (e.g. used when the related entity is deleted)</param>
		protected override void  UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "AirportCode":
					DesetupSyncAirportCode(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				default:
					break;
			}
		}

	
		/// <summary>Gets a list of all entities referenced by this entity as a m:1 or 1:1 relation, which have been changed in this entity.</summary>
		/// <returns></returns>
		/// <remarks>Only useful in an inheritance hierarchy.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity as a 1:1 relation or as a 1:m relation where this entity is the 'm'.</summary>
		/// <returns></returns>
		/// <remarks>Only useful in an inheritance hierarchy.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_airportCode!=null)
			{
				toReturn.Add(_airportCode);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections that are directly referenced by this entity.</summary>
		/// <returns></returns>
		/// <remarks>Only useful in an inheritance hierarchy.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_airportCode", (!this.MarkedForDeletion?_airportCode:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWAirportDetailRelations().GetAllRelations();
		}

		/// <summary> Gets all related data objects, by relation name. This method does not fetch the data, it only returns references to already fetched data objects.</summary>
		/// <returns>Dictionary with key relationname and as value the related entity.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("AirportCode", _airportCode);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			return toReturn;
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is used to create entity objects.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWAirportDetailEntityFactory));
		}

		#region Class Property Declarations

		/// <summary>Initializes all class specific custom properties, via the class properties dictionary.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AicId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapAirPortType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapPrimary", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CapUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		#endregion


		/// <summary>Removes the sync logic for member _airportCode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAirportCode(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWAirportDetailRelations.AirportCodeEntityUsingAicIdStatic, true, signalRelatedEntity, "CRWAirportDetails", resetFKFields, new int[] { (int)CRWAirportDetailFieldIndex.AicId } );
			_airportCode = null;
		}
	
		/// <summary>setups the sync logic for member _airportCode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAirportCode(IEntityCore relatedEntity)
		{
			if(_airportCode!=relatedEntity)
			{		
				DesetupSyncAirportCode(true, true);
				_airportCode = (AirportCodeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _airportCode, new PropertyChangedEventHandler( OnAirportCodePropertyChanged ), "AirportCode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWAirportDetailRelations.AirportCodeEntityUsingAicIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications on which the current sync'ed entity instance is depending on. It will try to synchronize itself with a related entity instance.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">The argument object with event data</param>
		private void OnAirportCodePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWAirportDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CRWAirportDetails", resetFKFields, new int[] { (int)CRWAirportDetailFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
	
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWAirportDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
	
		/// <summary>Handles property change notifications on which the current sync'ed entity instance is depending on. It will try to synchronize itself with a related entity instance.</summary>
		/// <param name="sender">The entity which raised the event</param>
		/// <param name="e">The argument object with event data</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this entity empty.</summary>
		/// <param name="validator">The validator object if any.</param>
		/// <param name="fields">The fields to initialize the entity with, or null to create a new fields object.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWAirportDetailRelations Relations
		{
			get	{ return new CRWAirportDetailRelations(); }
		}

		#region Custom Property Hashtable Handling

		/// <summary>Returns the hashtable with custom properties for this object itself (so not for it's fields)</summary>
		/// <value></value>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWAirportDetailEntity.CustomProperties; }
		}

		/// <summary>Returns the hashtable with the field custom properties for this object itself.</summary>
		/// <value></value>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWAirportDetailEntity.FieldsCustomProperties; }
		}

		#endregion

		/// <summary>The AicId property of the Entity CRWAirportDetail</summary>
		public virtual System.String AicId
		{
			get { return (System.String)GetValue((int)CRWAirportDetailFieldIndex.AicId, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.AicId, value); }
		}

		/// <summary>The CapAirPortType property of the Entity CRWAirportDetail</summary>
		public virtual Nullable<System.Int32> CapAirPortType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CRWAirportDetailFieldIndex.CapAirPortType, false); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapAirPortType, value); }
		}

		/// <summary>The CapCancelled property of the Entity CRWAirportDetail</summary>
		public virtual Nullable<System.Boolean> CapCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWAirportDetailFieldIndex.CapCancelled, false); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapCancelled, value); }
		}

		/// <summary>The CapCreatedBy property of the Entity CRWAirportDetail</summary>
		public virtual System.String CapCreatedBy
		{
			get { return (System.String)GetValue((int)CRWAirportDetailFieldIndex.CapCreatedBy, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapCreatedBy, value); }
		}

		/// <summary>The CapCreatedOn property of the Entity CRWAirportDetail</summary>
		public virtual System.DateTime CapCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWAirportDetailFieldIndex.CapCreatedOn, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapCreatedOn, value); }
		}

		/// <summary>The CapId property of the Entity CRWAirportDetail</summary>
		public virtual System.String CapId
		{
			get { return (System.String)GetValue((int)CRWAirportDetailFieldIndex.CapId, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapId, value); }
		}

		/// <summary>The CapPrimary property of the Entity CRWAirportDetail</summary>
		public virtual Nullable<System.Boolean> CapPrimary
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CRWAirportDetailFieldIndex.CapPrimary, false); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapPrimary, value); }
		}

		/// <summary>The CapUpdatedBy property of the Entity CRWAirportDetail</summary>
		public virtual System.String CapUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWAirportDetailFieldIndex.CapUpdatedBy, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapUpdatedBy, value); }
		}

		/// <summary>The CapUpdatedOn property of the Entity CRWAirportDetail</summary>
		public virtual System.DateTime CapUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWAirportDetailFieldIndex.CapUpdatedOn, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CapUpdatedOn, value); }
		}

		/// <summary>The CrwId property of the Entity CRWAirportDetail</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWAirportDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.CrwId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWAirportDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWAirportDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWAirportDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'AirportCodeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AirportCodeEntity AirportCode
		{
			get { return _airportCode; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAirportCode(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWAirportDetails", "AirportCode", _airportCode, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWAirportDetails", "CrewPersonalDetail", _crewPersonalDetail, true); 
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
		
		/// <summary>Returns the IRelationPredicateBucket object to be used in a predicate expression which should return all related entities for the entity defined in this IRelation implementation.</summary>
		/// <returns>IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAirportCode()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AirportCodeFields.AicId, null, ComparisonOperator.Equal, this.AicId));
			return bucket;
		}


		/// <summary>Returns the IRelationPredicateBucket object to be used in a predicate expression which should return all related entities for the entity defined in this IRelation implementation.</summary>
		/// <returns>IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}

#if !CF		
		/// <summary>Adds the member collections which are members of the type of this entity instance and sub-types to the collectionsQueue passed in. Used by prefetch path logic. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Removes entity member collections with are of the type of this entity instance or of sub-types of this entity from the queue specified. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity instance is populated with any member collections of the type of this entity instance or of sub-types</summary>
		/// <returns>
		///	<br/>True if populated, false otherwise.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}		


		/// <summary>Create a new instance of the member collections which are not depending on a subtype which are part of this type.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
#endif

		/// <inheritdoc />
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWAirportDetailEntity; }
		}

		/// <summary>Gets the prefetch path element for the m:1 prefetch path element named 'AirportCode'</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathAirportCode
		{
			get	
			{ 
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AirportCodeEntityFactory)))), (IEntityRelation)GetRelationsForField("AirportCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWAirportDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AirportCodeEntity, 0, null, null, null, null, "AirportCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the prefetch path element for the m:1 prefetch path element named 'CrewPersonalDetail'</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get	
			{ 
				return new PrefetchPathElement2((IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory)))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWAirportDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returned dictionary should not be modified.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The returned dictionary and the dictionaries contained in the returned dictionary should not be modified.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;	}
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Custom Entity validation

        /// <summary>releated Entity property field error</summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		#endregion



		/// <summary>
		/// Event raising when entity validation status changed
		/// </summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;

        /// <summary>
        /// Returns if current entity is Valid or not
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

  
        /// <summary>
        /// whether to bypass auto auditing
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Method to facilitate validation
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!String.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #region [  AUDIT FIELDS ]

        private void SetAuditFields()
        {
            var c = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            foreach (var field in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (c.GetCurrentUser().UserId != null)
                        {
                            this.Fields[field].CurrentValue = c.GetCurrentUser().UserId;
                        }
                    }
                    if (field.EndsWith("CreatedOn"))
                    {
                        this.Fields[field].CurrentValue = DateTime.Now;
                    }
                }
              
                if (field.EndsWith("UpdatedBy"))
                {
                    if (c.GetCurrentUser().UserId != null)
                    {
                        this.Fields[field].CurrentValue =c.GetCurrentUser().UserId;
                    }
                }
                if (field.EndsWith("UpdatedOn"))
                {
                    this.Fields[field].CurrentValue = DateTime.Now;
                }

            }
        }
    #endregion

        /// <summary>
        /// apply validation rules before saving
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing) SetAuditFields();

            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();

                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> v in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(v.Value);
                    }

                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // apply sequence id generation
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var vPkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (vPkg.IsEvraToStandardIdentifier(this))
                            {
                                var vId = vPkg.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = vId;
                            }
                        }
                    }
                }
            }

        }

    }
}
