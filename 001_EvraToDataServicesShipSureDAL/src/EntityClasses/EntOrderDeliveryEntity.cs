using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EntOrderDelivery'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class EntOrderDeliveryEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity> _eNTPurchOrders;
		private ComptypeEntity _comptype;
		private DeliveryAddressEntity _deliveryAddress;
		private ENTPurchOrderEntity _eNTPurchOrder;
		private TransportModeEntity _transportMode;
		private static System.Collections.Generic.Dictionary<System.String, System.String> _customProperties;
		private static System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>> _fieldsCustomProperties;

		static EntOrderDeliveryEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="EntOrderDeliveryEntity"/> class.</summary>
		public EntOrderDeliveryEntity() : base("EntOrderDeliveryEntity")
		{
			this.InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="EntOrderDeliveryEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, allowing injection of a custom Fields object.</param>
		public EntOrderDeliveryEntity(IEntityFields2 fields) : base("EntOrderDeliveryEntity")
		{
			this.InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="EntOrderDeliveryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this EntOrderDeliveryEntity</param>
		public EntOrderDeliveryEntity(IValidator validator) : base("EntOrderDeliveryEntity")
		{
			this.InitClassEmpty(validator, null);
		}

				/// <summary> Initializes a new instance of the <see cref="EntOrderDeliveryEntity"/> class.</summary>
		/// <param name="eodId">PK value for EntOrderDelivery which data should be fetched into this EntOrderDelivery object</param>
		public EntOrderDeliveryEntity(System.String eodId) : base("EntOrderDeliveryEntity")
		{
			this.InitClassEmpty(null, null);
			this.EodId = eodId;
		}

		/// <summary> Initializes a new instance of the <see cref="EntOrderDeliveryEntity"/> class.</summary>
		/// <param name="eodId">PK value for EntOrderDelivery which data should be fetched into this EntOrderDelivery object</param>
		/// <param name="validator">The custom validator object for this EntOrderDeliveryEntity</param>
		public EntOrderDeliveryEntity(System.String eodId, IValidator validator) : base("EntOrderDeliveryEntity")
		{
			this.InitClassEmpty(validator, null);
			this.EodId = eodId;
		}

		/// <summary>Private constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EntOrderDeliveryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			// The field initializer for _validationRules does not run on this path because this
			// constructor does not chain through InitClassEmpty, so the dictionary is created
			// here. Without it ValidateThis would throw on a deserialized instance.
			this._validationRules = new System.Collections.Generic.Dictionary<System.String, System.Func<System.String>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related members are restored only when the writer used a non-Fast optimization.
				// GetObjectData writes these same keys under the same condition, so the names and
				// types here must stay in step with it.
				this._eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>));
				this._comptype = (ComptypeEntity)info.GetValue("_comptype", typeof(ComptypeEntity));
				if(this._comptype!=null)
				{
					// The AfterSave handler has to be wired again on each restored single related
					// entity, because event subscriptions are not part of the serialized state.
					this._comptype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}				this._deliveryAddress = (DeliveryAddressEntity)info.GetValue("_deliveryAddress", typeof(DeliveryAddressEntity));
				if(this._deliveryAddress!=null)
				{
					this._deliveryAddress.AfterSave+=new EventHandler(OnEntityAfterSave);
				}				this._eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(this._eNTPurchOrder!=null)
				{
					this._eNTPurchOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}				this._transportMode = (TransportModeEntity)info.GetValue("_transportMode", typeof(TransportModeEntity));
				if(this._transportMode!=null)
				{
					this._transportMode.AfterSave+=new EventHandler(OnEntityAfterSave);
				}				
				
				// This runs only after every related member is assigned, so that the base fixup
				// sees the complete restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a property is set to null.</summary>
		/// <remarks>Used by FKFieldChange handler</remarks>
		/// <param name="fieldIndex">Fieldindex of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When an FK field changes, the navigator that field points to is dropped. The related
			// entity is signalled, but the FK fields are left as they are, because the caller is
			// the one changing them.
			switch((EntOrderDeliveryFieldIndex)fieldIndex)
			{
				case EntOrderDeliveryFieldIndex.CmtId:
					DesetupSyncComptype(true, false);
					break;
				// CoyId and EpoOrderNo together form the key of ENTPurchOrder, so a change to
				// either one breaks that link.
				case EntOrderDeliveryFieldIndex.CoyId:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case EntOrderDeliveryFieldIndex.DeaId:
					DesetupSyncDeliveryAddress(true, false);
					break;
				case EntOrderDeliveryFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				case EntOrderDeliveryFieldIndex.TmdId:
					DesetupSyncTransportMode(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Comptype":
					this.Comptype = (ComptypeEntity)entity;
					break;
				case "DeliveryAddress":
					this.DeliveryAddress = (DeliveryAddressEntity)entity;
					break;
				case "ENTPurchOrder":
					this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				case "TransportMode":
					this.TransportMode = (TransportModeEntity)entity;
					break;
				case "ENTPurchOrders":
					// ENTPurchOrders is the one collection navigator, so a prefetch adds to it
					// rather than replacing it.
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
					break;
					
				
				default:
					// Names that are not listed here go to the partial-class hook, which keeps
					// custom navigators reachable.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Returns the relations collection from this entity to the passed in entity.</summary>
		/// <remarks>Used by query result sorting</remarks>
		/// <param name="fieldName">Name of the field of the referenced entity that is mapped onto this entity.</param>
		/// <returns>Relations collection which represents the relation between this entity and the entities referenced in fieldName</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Returns the relations collection from this entity to the passed in entity.</summary>
		/// <remarks>Used by query result sorting</remarks>
		/// <param name="fieldName">Name of the field of the referenced entity that is mapped onto this entity.</param>
		/// <returns>Relations collection which represents the relation between this entity and the entities referenced in fieldName</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Comptype":
					toReturn.Add(Relations.ComptypeEntityUsingCmtId);
					break;
				case "DeliveryAddress":
					toReturn.Add(Relations.DeliveryAddressEntityUsingDeaId);
					break;
				case "ENTPurchOrder":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
				case "TransportMode":
					toReturn.Add(Relations.TransportModeEntityUsingTmdId);
					break;
				case "ENTPurchOrders":
					// This is the inverse relation, where purchase orders point back to this
					// delivery through EodId. The ENTPurchOrder relation above uses the composite
					// CoyId/EpoOrderNo key instead.
					toReturn.Add(Relations.ENTPurchOrderEntityUsingEodId);
					break;
				// For an unknown name the collection comes back empty, so a caller that indexes
				// [0] (as the prefetch paths do) must pass a name listed here.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Determines whether this entity has a related entity's properties set which aren't reflected in relations in the form of filters.		/// </summary>
		/// <remarks>Is used for example by linqprovider to determine if more information is available as filters for relations.</remarks>
		/// <remarks>Other solutions would be to add filter predicate expression which do a exists check on the related entity's properties, however for
		/// simplicity that's not done, and IsConstrainedBy() is called if the relation doesn't supply info.
		/// </remarks>
		/// <returns>true if there are related entity's properties set which aren't reflected in relations</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the counter stays 0 and the result depends
			// entirely on the base class.
			int numberOfOneWayRelationsWithValues = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelationsWithValues > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Sets a related entity property on this entity. It can also perform bi-directional referential integrity maintenance for 1:1 relations, by setting the inverse relation
		/// field on the relatedEntity to this entity.
		/// </summary> 		
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">The fieldname/propertyname to set this related entity to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Comptype":
					SetupSyncComptype(relatedEntity);
					break;
				case "DeliveryAddress":
					SetupSyncDeliveryAddress(relatedEntity);
					break;
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
				case "TransportMode":
					SetupSyncTransportMode(relatedEntity);
					break;
				case "ENTPurchOrders":
					this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property on this entity. It can also perform refential integrity maintenance in combination with manyToOne entities, by 
		/// unsetting the PK fields in this entity if the related entity is passed for the field 'fieldName' and signalRelatedEntityManyToOne is set. </summary>
		/// <param name="relatedEntity">the related entity to unset, which was set on this entity before</param>
		/// <param name="fieldName">the fieldname/propertyname of this entity which currently points to the related entity passed.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will unset PK(1) - FK(m) relations in the graph, if the fields represented by the relation are part of a PK.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Comptype":
					// Here FK fields are reset (resetFKFields true), but the related entity is not
					// signalled back, because the related side started this unset.
					DesetupSyncComptype(false, true);
					break;
				case "DeliveryAddress":
					DesetupSyncDeliveryAddress(false, true);
					break;
				case "ENTPurchOrder":
					DesetupSyncENTPurchOrder(false, true);
					break;
				case "TransportMode":
					DesetupSyncTransportMode(false, true);
					break;
				case "ENTPurchOrders":
					this.PerformRelatedEntityRemoval(this.ENTPurchOrders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a list of all entities this entity depends on, through relations where this entity is at the FK side</summary>
		/// <returns>List with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is empty even though the entity holds FKs, while the many-to-one targets
			// are listed as dependents below. The save order comes from these two lists together.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities from this graph that depend on this entity through relations where this entity is at the PK side.</summary>
		/// <returns>List with entities from this graph that depend on this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_comptype != null)
			{
				toReturn.Add(_comptype);
			}
			if(_deliveryAddress != null)
			{
				toReturn.Add(_deliveryAddress);
			}
			if(_eNTPurchOrder != null)
			{
				toReturn.Add(_eNTPurchOrder);
			}
			if(_transportMode != null)
			{
				toReturn.Add(_transportMode);
			}
			return toReturn;
		}
		/// <summary>Collects all the entityCollections which are member of this entity. </summary>
		/// <returns>List with LLBLGen Pro entity collections which are part of this graph, directly or indirectly.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ENTPurchOrders);
			return toReturn;
		}

		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or anything belonging to an entity marked for deletion, is
				// written as null so that it is not carried across serialization.
				info.AddValue("_eNTPurchOrders", ((_eNTPurchOrders!=null) && (_eNTPurchOrders.Count>0) && !this.MarkedForDeletion)?_eNTPurchOrders:null);
				// Related entities are left out when this entity is marked for deletion, which
				// keeps deleted graphs from travelling with it.
				info.AddValue("_comptype", (!this.MarkedForDeletion?_comptype:null));
				info.AddValue("_deliveryAddress", (!this.MarkedForDeletion?_deliveryAddress:null));
				info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
				info.AddValue("_transportMode", (!this.MarkedForDeletion?_transportMode:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EntOrderDeliveryRelations().GetAllRelations();
		}

		/// <summary>
		/// Returns a filter to fetch all related entities of type 'ENTPurchOrderEntity' of this entity.</summary>
		/// <returns>A filter usable within queries</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrders()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();
			
			// When EodId is null, this predicate compares the field to null.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EodId, null, ComparisonOperator.Equal, this.EodId));
			
			return bucketToReturn;
		}
		/// <summary> Gets all related data objects, referenced by this entity and stored in this entity, by their name as specified in the designer.</summary>
		/// <returns>Dictionary with name of the relation as it was specified in the designer as the key and the DataTable object as the value</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();		
			
			toReturn.Add("Comptype", _comptype);
			toReturn.Add("DeliveryAddress", _deliveryAddress);
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			toReturn.Add("TransportMode", _transportMode);
			toReturn.Add("ENTPurchOrders", _eNTPurchOrders);
			
			
			
			return toReturn;
		}
						
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			this.OnInitClassMembersComplete();
		}
		
				
		/// <summary> Method which initializes the hashtables for holding the 
		/// CustomProperties and FieldsCustomProperties for this entity.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Dictionary<System.String, System.String>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			
			// Custom properties for the member field CmtId
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("CmtId", fieldHashtable);
			// Custom properties for the member field CoyId
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			// Custom properties for the member field DeaId
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("DeaId", fieldHashtable);
			// Custom properties for the member field EodCreatedBy
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodCreatedBy", fieldHashtable);
			// Custom properties for the member field EodCreatedOn
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodCreatedOn", fieldHashtable);
			// Custom properties for the member field EodDateExpected
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodDateExpected", fieldHashtable);
			// Custom properties for the member field EodDateReceived
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodDateReceived", fieldHashtable);
			// Custom properties for the member field EodDeleted
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodDeleted", fieldHashtable);
			// Custom properties for the member field EodId
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodId", fieldHashtable);
			// Custom properties for the member field EodIsDeliveryFrom
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodIsDeliveryFrom", fieldHashtable);
			// Custom properties for the member field EodUpdatedBy
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodUpdatedBy", fieldHashtable);
			// Custom properties for the member field EodUpdatedOn
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EodUpdatedOn", fieldHashtable);
			// Custom properties for the member field EpoOrderNo
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			// Custom properties for the member field Rowguid
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			// Custom properties for the member field TmdId
			fieldHashtable = new System.Collections.Generic.Dictionary<System.String, System.String>();
			_fieldsCustomProperties.Add("TmdId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _comptype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncComptype(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the CmtId field index is passed, so resetting FKs clears just that field. The
			// string "EntOrderDeliveries" names the inverse navigator on the related type.
			this.PerformDesetupSyncRelatedEntity( _comptype, new PropertyChangedEventHandler( OnComptypePropertyChanged ), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.ComptypeEntityUsingCmtIdStatic, true, signalRelatedEntity, "EntOrderDeliveries", resetFKFields, new int[] { (int)EntOrderDeliveryFieldIndex.CmtId } );
			// The member is cleared after the call so the base class still receives the old
			// instance to unhook.
			_comptype = null;
		}
		
		/// <summary>setups the sync logic for member _comptype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncComptype(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing here. Otherwise the old link would be
			// torn down and its FK reset.
			if(_comptype!=relatedEntity)
			{		
				// The old entity is detached first, with a signal and an FK reset, so that only
				// one PropertyChanged subscription is ever active at a time.
				DesetupSyncComptype(true, true);
				_comptype = (ComptypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _comptype, new PropertyChangedEventHandler( OnComptypePropertyChanged ), "Comptype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.ComptypeEntityUsingCmtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on member _comptype</summary>
		private void OnComptypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _deliveryAddress</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDeliveryAddress(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _deliveryAddress, new PropertyChangedEventHandler( OnDeliveryAddressPropertyChanged ), "DeliveryAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.DeliveryAddressEntityUsingDeaIdStatic, true, signalRelatedEntity, "EntOrderDeliveries", resetFKFields, new int[] { (int)EntOrderDeliveryFieldIndex.DeaId } );
			_deliveryAddress = null;
		}
		
		/// <summary>setups the sync logic for member _deliveryAddress</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeliveryAddress(IEntityCore relatedEntity)
		{
			if(_deliveryAddress!=relatedEntity)
			{		
				DesetupSyncDeliveryAddress(true, true);
				_deliveryAddress = (DeliveryAddressEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _deliveryAddress, new PropertyChangedEventHandler( OnDeliveryAddressPropertyChanged ), "DeliveryAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.DeliveryAddressEntityUsingDeaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on member _deliveryAddress</summary>
		private void OnDeliveryAddressPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _eNTPurchOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// Both composite key fields are reset together so that no half-key is left pointing at
			// a purchase order.
			this.PerformDesetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "EntOrderDeliveries", resetFKFields, new int[] { (int)EntOrderDeliveryFieldIndex.CoyId, (int)EntOrderDeliveryFieldIndex.EpoOrderNo } );
			_eNTPurchOrder = null;
		}
		
		/// <summary>setups the sync logic for member _eNTPurchOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			if(_eNTPurchOrder!=relatedEntity)
			{		
				DesetupSyncENTPurchOrder(true, true);
				_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on member _eNTPurchOrder</summary>
		private void OnENTPurchOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _transportMode</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTransportMode(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _transportMode, new PropertyChangedEventHandler( OnTransportModePropertyChanged ), "TransportMode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.TransportModeEntityUsingTmdIdStatic, true, signalRelatedEntity, "EntOrderDeliveries", resetFKFields, new int[] { (int)EntOrderDeliveryFieldIndex.TmdId } );
			_transportMode = null;
		}
		
		/// <summary>setups the sync logic for member _transportMode</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTransportMode(IEntityCore relatedEntity)
		{
			if(_transportMode!=relatedEntity)
			{		
				DesetupSyncTransportMode(true, true);
				_transportMode = (TransportModeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _transportMode, new PropertyChangedEventHandler( OnTransportModePropertyChanged ), "TransportMode", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEntOrderDeliveryRelations.TransportModeEntityUsingTmdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications on member _transportMode</summary>
		private void OnTransportModePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Performs the initialization for the entity, when it is called from a constructor. </summary>
		/// <param name="validator">Validator instance</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A fields object passed in by the caller takes priority. With null, a fresh set is
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			
			InitClassMembers();
			
			
			OnInitialized();
		}
		/// <summary> Creates a special IRelationPredicateBucket object which contains all the predicates to filter in the fields available in this relations which get their PK value(s)
		/// set by the field values of this object.</summary>
		/// <returns>A newly created IRelationPredicateBucket instance which represents the relations from this entity outward.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComptype()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();

			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, null, ComparisonOperator.Equal, this.CmtId));
			
			return bucketToReturn;
		}
		
		/// <summary> Creates a special IRelationPredicateBucket object which contains all the predicates to filter in the fields available in this relations which get their PK value(s)
		/// set by the field values of this object.</summary>
		/// <returns>A newly created IRelationPredicateBucket instance which represents the relations from this entity outward.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryAddress()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();

			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DeliveryAddressFields.DeaId, null, ComparisonOperator.Equal, this.DeaId));
			
			return bucketToReturn;
		}
		
		/// <summary> Creates a special IRelationPredicateBucket object which contains all the predicates to filter in the fields available in this relations which get their PK value(s)
		/// set by the field values of this object.</summary>
		/// <returns>A newly created IRelationPredicateBucket instance which represents the relations from this entity outward.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();

			// The two predicates are ANDed, and they match the composite key CoyId + EpoOrderNo.
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			
			return bucketToReturn;
		}
		
		/// <summary> Creates a special IRelationPredicateBucket object which contains all the predicates to filter in the fields available in this relations which get their PK value(s)
		/// set by the field values of this object.</summary>
		/// <returns>A newly created IRelationPredicateBucket instance which represents the relations from this entity outward.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTransportMode()
		{
			IRelationPredicateBucket bucketToReturn = new RelationPredicateBucket();

			bucketToReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TransportModeFields.TmdId, null, ComparisonOperator.Equal, this.TmdId));
			
			return bucketToReturn;
		}
		/// <summary>Creates the IEntityFactory2 instance used to produce new instances of this Entity through the concrete Factory</summary>
		/// <returns>IEntityFactory2 instance tied to this Entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntOrderDeliveryEntityFactory));
		}
		
		#region Custom Entity code
		
		/// <summary> Adds all entity collections used by this entity to the collectionsQueue specified. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here has to match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue: base
			// collections come first, then _eNTPurchOrders.
			collectionsQueue.Enqueue(this._eNTPurchOrders);
		}

		/// <summary> Get the entity collections which live as member in this business entity from the Queue specified and will set that
		///  in the member variables of this business entity. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Indicates whether this entity has a populated any of the entity collections which live as member in this business entity. </summary>
		/// <returns>true if any of the entity collections have been populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (this._eNTPurchOrders != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create the member entity collections and adds it to the creationQueue based on the required state. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The sequenced queue of bools indicating whether the collection in queue is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed for each collection, so requiredQueue must hold exactly one
			// entry for _eNTPurchOrders after the entries the base class consumes. When the flag
			// is false, null is enqueued.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))) : null);
		}

		#endregion
	}
}
