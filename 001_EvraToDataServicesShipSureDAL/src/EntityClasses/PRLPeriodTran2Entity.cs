namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
    using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Collections.Generic;
    using System.Linq;
    using System.Text;
	using System.Runtime.Serialization;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Entity class which represents the entity 'PRLPeriodTran2'.<br/><br/></summary>
	[Serializable]
	public class PRLPeriodTran2Entity : CommonEntityBase
		{
		private EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EntityCollection<PRLPeriodTranAllotmentMappingEntity> _pRLPeriodTranAllotmentMappings;
		private EntityCollection<PrlTransactionCommentEntity> _prlTransactionComments;
		private CrewAllotment2Entity _crewAllotment2;
		private CrewPayrollCardEntity _crewPayrollCard;
		private CrewPayScaleItemNameEntity _crewPayScaleItemName;
		private CRWOBAccountDetailEntity _cRWOBAccountDetail;
		private PrlPeriodExtraCrewTranHeaderEntity _prlPeriodExtraCrewTranHeader;
		private PRLPeriodHeaderEntity _pRLPeriodHeader;
		private PRLPeriodTranHeaderEntity _pRLPeriodTranHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PRLPeriodTran2Entity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="PRLPeriodTran2Entity"/> class.</summary>
		public PRLPeriodTran2Entity() : base("PRLPeriodTran2Entity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPeriodTran2Entity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodTran2Entity(IEntityFields2 fields) : base("PRLPeriodTran2Entity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPeriodTran2Entity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodTran2Entity</param>
		public PRLPeriodTran2Entity(IValidator validator) : base("PRLPeriodTran2Entity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the <see cref="PRLPeriodTran2Entity"/> class.</summary>
		/// <param name="ppoId">PK value for PRLPeriodTran2 which data should be fetched into this PRLPeriodTran2 object</param>
		public PRLPeriodTran2Entity(System.String ppoId) : base("PRLPeriodTran2Entity")
		{
			InitClassEmpty(null, null);
			PpoId = ppoId;
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPeriodTran2Entity"/> class.</summary>
		/// <param name="ppoId">PK value for PRLPeriodTran2 which data should be fetched into this PRLPeriodTran2 object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodTran2Entity</param>
		public PRLPeriodTran2Entity(System.String ppoId, IValidator validator) : base("PRLPeriodTran2Entity")
		{
			InitClassEmpty(validator, null);
			PpoId = ppoId;
		}

        /// <summary>Private CTor, for deserialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected PRLPeriodTran2Entity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rules dictionary is created again here because the base deserialization
            // constructor does not run field initializers in this path. Without this line,
            // ValidateThis would find the dictionary null.
            this._validationRules = new Dictionary<string, System.Func<string>>();
			// Related entities are read back only when serialization is not in Fast mode. This
			// must mirror GetObjectData, which writes them under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_prlCrewArs = (EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EntityCollection<PrlCrewArEntity>));
				_pRLPeriodTranAllotmentMappings = (EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				_prlTransactionComments = (EntityCollection<PrlTransactionCommentEntity>)info.GetValue("_prlTransactionComments", typeof(EntityCollection<PrlTransactionCommentEntity>));
				_crewAllotment2 = (CrewAllotment2Entity)info.GetValue("_crewAllotment2", typeof(CrewAllotment2Entity));
				if(_crewAllotment2!=null)
				{
					// The handler is attached again after deserialization, because event
					// subscriptions are not serialized. Without it, saves of the related entity
					// would no longer reach this entity.
					_crewAllotment2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPayrollCard = (CrewPayrollCardEntity)info.GetValue("_crewPayrollCard", typeof(CrewPayrollCardEntity));
				if(_crewPayrollCard!=null)
				{
					_crewPayrollCard.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)info.GetValue("_crewPayScaleItemName", typeof(CrewPayScaleItemNameEntity));
				if(_crewPayScaleItemName!=null)
				{
					_crewPayScaleItemName.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBAccountDetail = (CRWOBAccountDetailEntity)info.GetValue("_cRWOBAccountDetail", typeof(CRWOBAccountDetailEntity));
				if(_cRWOBAccountDetail!=null)
				{
					_cRWOBAccountDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlPeriodExtraCrewTranHeader = (PrlPeriodExtraCrewTranHeaderEntity)info.GetValue("_prlPeriodExtraCrewTranHeader", typeof(PrlPeriodExtraCrewTranHeaderEntity));
				if(_prlPeriodExtraCrewTranHeader!=null)
				{
					_prlPeriodExtraCrewTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodHeader = (PRLPeriodHeaderEntity)info.GetValue("_pRLPeriodHeader", typeof(PRLPeriodHeaderEntity));
				if(_pRLPeriodHeader!=null)
				{
					_pRLPeriodHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)info.GetValue("_pRLPeriodTranHeader", typeof(PRLPeriodTranHeaderEntity));
				if(_pRLPeriodTranHeader!=null)
				{
					_pRLPeriodTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Deserialization fixup has to run after all members are restored, so that the
				// related entities are wired to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field update is done for this entity, so the references to other entities (which could be in memory) are updated as well and the right property changes are signaled. For example, when updating field CustomerID, this field is the FK field to a related Customer instance, so when FKPropertyChanged is called for field CustomerID then this method is called so the Customer property is set to null and differs from the entity referenced by the new value of field CustomerID. </summary>
		/// <param name="fieldIndex">Index of the field which is to be updated</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity that is held in memory, so
			// the navigator cannot disagree with the new key value. EddId has no navigator and
			// falls to the default case.
			switch((PRLPeriodTran2FieldIndex)fieldIndex)
			{
				case PRLPeriodTran2FieldIndex.CalId:
					// Here the other side is signalled but the foreign key is not reset, because
					// the field already holds the new value.
					DesetupSyncCrewAllotment2(true, false);
					break;
				case PRLPeriodTran2FieldIndex.CpcId:
					DesetupSyncCrewPayrollCard(true, false);
					break;
				case PRLPeriodTran2FieldIndex.ObaIdOnboardTx:
					DesetupSyncCRWOBAccountDetail(true, false);
					break;
				case PRLPeriodTran2FieldIndex.PecId:
					DesetupSyncPrlPeriodExtraCrewTranHeader(true, false);
					break;
				case PRLPeriodTran2FieldIndex.PpcId:
					DesetupSyncPRLPeriodTranHeader(true, false);
					break;
				case PRLPeriodTran2FieldIndex.PphId:
					DesetupSyncPRLPeriodHeader(true, false);
					break;
				case PRLPeriodTran2FieldIndex.PsnId:
					DesetupSyncCrewPayScaleItemName(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names that are not listed go to OnSetRelatedEntityProperty, so prefetch paths for
			// other names do nothing here unless that hook handles them.
			switch(propertyName)
			{
				case "CrewAllotment2":
					this.CrewAllotment2 = (CrewAllotment2Entity)entity;
					break;
				case "CrewPayrollCard":
					this.CrewPayrollCard = (CrewPayrollCardEntity)entity;
					break;
				case "CrewPayScaleItemName":
					this.CrewPayScaleItemName = (CrewPayScaleItemNameEntity)entity;
					break;
				case "CRWOBAccountDetail":
					this.CRWOBAccountDetail = (CRWOBAccountDetailEntity)entity;
					break;
				case "PrlPeriodExtraCrewTranHeader":
					this.PrlPeriodExtraCrewTranHeader = (PrlPeriodExtraCrewTranHeaderEntity)entity;
					break;
				case "PRLPeriodHeader":
					this.PRLPeriodHeader = (PRLPeriodHeaderEntity)entity;
					break;
				case "PRLPeriodTranHeader":
					this.PRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)entity;
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				case "PrlTransactionComments":
					this.PrlTransactionComments.Add((PrlTransactionCommentEntity)entity);
					break;
				default:
					// Entity is not part of a FK relationship, ignore it, it could be a single related entity in an inheritance hierarchy
					// targeting a subtype of the hierarchy with the single related entity. 
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets relations of type 'RelationForFieldOfType' which are valid for this entity. </summary>
		/// <returns>RelationCollection instance with 0 or more IRelation objects which represent relations of type 'RelationForFieldOfType'</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for field fieldname. Internal to allow unit tests.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			// An unknown field name gives an empty collection. The prefetch path properties index
			// [0] into the result, so they depend on their name being listed here.
			switch(fieldName)
			{
				case "CrewAllotment2":
					toReturn.Add(PRLPeriodTran2Entity.Relations.CrewAllotment2EntityUsingCalId);
					break;
				case "CrewPayrollCard":
					toReturn.Add(PRLPeriodTran2Entity.Relations.CrewPayrollCardEntityUsingCpcId);
					break;
				case "CrewPayScaleItemName":
					toReturn.Add(PRLPeriodTran2Entity.Relations.CrewPayScaleItemNameEntityUsingPsnId);
					break;
				case "CRWOBAccountDetail":
					toReturn.Add(PRLPeriodTran2Entity.Relations.CRWOBAccountDetailEntityUsingObaIdOnboardTx);
					break;
				case "PrlPeriodExtraCrewTranHeader":
					toReturn.Add(PRLPeriodTran2Entity.Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPecId);
					break;
				case "PRLPeriodHeader":
					toReturn.Add(PRLPeriodTran2Entity.Relations.PRLPeriodHeaderEntityUsingPphId);
					break;
				case "PRLPeriodTranHeader":
					toReturn.Add(PRLPeriodTran2Entity.Relations.PRLPeriodTranHeaderEntityUsingPpcId);
					break;
				case "PrlCrewArs":
					toReturn.Add(PRLPeriodTran2Entity.Relations.PrlCrewArEntityUsingPpoId);
					break;
				case "PRLPeriodTranAllotmentMappings":
					toReturn.Add(PRLPeriodTran2Entity.Relations.PRLPeriodTranAllotmentMappingEntityUsingPpoId);
					break;
				case "PrlTransactionComments":
					toReturn.Add(PRLPeriodTran2Entity.Relations.PrlTransactionCommentEntityUsingPpoId);
					break;
			}
			return toReturn;
		}




		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// Returns true if the entity has any one-way relation</summary>
		/// <param name="propertyName">Name of the property which maps onto the relation to check for being one way. Can be null, in which case the call
		/// is a check for 'any' relation being one way.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			// This entity has no one-way relations of its own, so only the null case asks the base
			// whether any exist.
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to NULL if that property is settable, otherwise a NotSupportedException is thrown. In case of collections, 
		/// the related entity will be removed from the collection. </summary>
		/// <param name="relatedEntity">Related entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property which is mapped onto the passed in property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAllotment2":
					SetupSyncCrewAllotment2(relatedEntity);
					break;
				case "CrewPayrollCard":
					SetupSyncCrewPayrollCard(relatedEntity);
					break;
				case "CrewPayScaleItemName":
					SetupSyncCrewPayScaleItemName(relatedEntity);
					break;
				case "CRWOBAccountDetail":
					SetupSyncCRWOBAccountDetail(relatedEntity);
					break;
				case "PrlPeriodExtraCrewTranHeader":
					SetupSyncPrlPeriodExtraCrewTranHeader(relatedEntity);
					break;
				case "PRLPeriodHeader":
					SetupSyncPRLPeriodHeader(relatedEntity);
					break;
				case "PRLPeriodTranHeader":
					SetupSyncPRLPeriodTranHeader(relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
				case "PrlTransactionComments":
					this.PrlTransactionComments.Add((PrlTransactionCommentEntity)relatedEntity);
					break;
			}
		}

		
		/// <summary>Unsets the related entity property to NULL if that property is settable, otherwise a NotSupportedException is thrown. In case of collections, 
		/// the related entity will be removed from the collection. </summary>
		/// <param name="relatedEntity">Related entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property which is mapped onto the passed in property.</param>
		/// <param name="signalRelatedEntityManyToOne">When unsetting an m:1 relation, the opposite relation (1:m) has to be updated as well, and this depending on the parameter passed in setting.
		/// This is true usually however in a specific scenario this is being reused to get rid of a relation without having to send events to the other
		/// side of the relation. It is for example used inside a clone method of an entity. When outside the library, this
		/// value should always be TRUE.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAllotment2":
					// Unsetting clears the foreign key fields but does not signal the related
					// entity, because that side started the unset.
					DesetupSyncCrewAllotment2(false, true);
					break;
				case "CrewPayrollCard":
					DesetupSyncCrewPayrollCard(false, true);
					break;
				case "CrewPayScaleItemName":
					DesetupSyncCrewPayScaleItemName(false, true);
					break;
				case "CRWOBAccountDetail":
					DesetupSyncCRWOBAccountDetail(false, true);
					break;
				case "PrlPeriodExtraCrewTranHeader":
					DesetupSyncPrlPeriodExtraCrewTranHeader(false, true);
					break;
				case "PRLPeriodHeader":
					DesetupSyncPRLPeriodHeader(false, true);
					break;
				case "PRLPeriodTranHeader":
					DesetupSyncPRLPeriodTranHeader(false, true);
					break;
				case "PrlCrewArs":
					// The flag is passed on only for collections, where the removal may need to
					// update the many-to-one side of each child.
					base.PerformRelatedEntityRemoval(this.PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlTransactionComments":
					base.PerformRelatedEntityRemoval(this.PrlTransactionComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity, meaning: the dependent entities
		/// on their turn reference this entity through a field, which value has to be updated with field updates.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through a field that would have to be updated, so the
			// list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity which the entity depends on. These entities have to saved before this entity can be saved</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These referenced entities are saved before this one, so their keys are in place for
			// its foreign key fields. A null reference is left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAllotment2!=null)
			{
				toReturn.Add(_crewAllotment2);
			}
			if(_crewPayrollCard!=null)
			{
				toReturn.Add(_crewPayrollCard);
			}
			if(_crewPayScaleItemName!=null)
			{
				toReturn.Add(_crewPayScaleItemName);
			}
			if(_cRWOBAccountDetail!=null)
			{
				toReturn.Add(_cRWOBAccountDetail);
			}
			if(_prlPeriodExtraCrewTranHeader!=null)
			{
				toReturn.Add(_prlPeriodExtraCrewTranHeader);
			}
			if(_pRLPeriodHeader!=null)
			{
				toReturn.Add(_pRLPeriodHeader);
			}
			if(_pRLPeriodTranHeader!=null)
			{
				toReturn.Add(_pRLPeriodTranHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced which should be persisted after this entity. This list is different from the list
		/// of referenced entities which depend on this entity, for example because the referential integrity rules are such that the relation
		/// is the other way around (as with n:m relations) or the relation is a 1:1 optional-optional. As the related entities
		/// should be persisted AFTER this entity (and will use this entity's PK as their FK) it's important to save this entity
		/// without the related entities, which is why the changes are kept after save and are saved afterwards.</summary>
		/// <returns>List of entities which have to be persisted after this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The child collections are saved after this entity, because the children use its
			// PpoId as their foreign key.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PrlCrewArs);
			toReturn.Add(this.PRLPeriodTranAllotmentMappings);
			toReturn.Add(this.PrlTransactionComments);
			return toReturn;
		}
		
		#region Custom Serialization code
		/// <summary>Gets the object data for serialization. Used by the .NET serialization mechanism</summary>
		/// <remarks>Mark this class with the Serializable attribute. A dataset's row will be serialized as a byte stream.</remarks>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the EntityBase object.</param>
		/// <param name="context">A StreamingContext object containing the source and destination of the serialized stream associated with the EntityBase object.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when info parameter is null.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has items and this entity is not marked for
				// deletion. Otherwise null is written, which keeps the stream smaller and drops
				// the related graph of a deleted entity.
				info.AddValue("_prlCrewArs", ((_prlCrewArs!=null) && (_prlCrewArs.Count>0) && !this.MarkedForDeletion) ? _prlCrewArs : null);
				info.AddValue("_pRLPeriodTranAllotmentMappings", ((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count>0) && !this.MarkedForDeletion) ? _pRLPeriodTranAllotmentMappings : null);
				info.AddValue("_prlTransactionComments", ((_prlTransactionComments!=null) && (_prlTransactionComments.Count>0) && !this.MarkedForDeletion) ? _prlTransactionComments : null);
				// Single related entities are also left out when this entity is marked for
				// deletion.
				info.AddValue("_crewAllotment2", (!this.MarkedForDeletion?_crewAllotment2:null));
				info.AddValue("_crewPayrollCard", (!this.MarkedForDeletion?_crewPayrollCard:null));
				info.AddValue("_crewPayScaleItemName", (!this.MarkedForDeletion?_crewPayScaleItemName:null));
				info.AddValue("_cRWOBAccountDetail", (!this.MarkedForDeletion?_cRWOBAccountDetail:null));
				info.AddValue("_prlPeriodExtraCrewTranHeader", (!this.MarkedForDeletion?_prlPeriodExtraCrewTranHeader:null));
				info.AddValue("_pRLPeriodHeader", (!this.MarkedForDeletion?_pRLPeriodHeader:null));
				info.AddValue("_pRLPeriodTranHeader", (!this.MarkedForDeletion?_pRLPeriodTranHeader:null));
			}
			
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Returns all of the relations this object has with other entities, so the containing relation objects.</summary>
		/// <returns>
		/// List of relations with other objects.
		/// </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodTran2Relations().GetAllRelations();
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlCrewArs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filter is built from the current PpoId. A new entity whose key has not been
			// generated yet gives a filter on null.
			bucket.PredicateExpression.Add(PrlCrewArFields.PpoId == this.PpoId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(PRLPeriodTranAllotmentMappingFields.PpoId == this.PpoId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlTransactionComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(PrlTransactionCommentFields.PpoId == this.PpoId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotment2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewAllotment2Fields.CalId == this.CalId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayrollCard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewPayrollCardFields.CpcId == this.CpcId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPayScaleItemName()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(CrewPayScaleItemNameFields.PsnId == this.PsnId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBAccountDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The related key is named ObaId, while the local foreign key is ObaIdOnboardTx.
			bucket.PredicateExpression.Add(CRWOBAccountDetailFields.ObaId == this.ObaIdOnboardTx);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(PrlPeriodExtraCrewTranHeaderFields.PecId == this.PecId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(PRLPeriodHeaderFields.PphId == this.PphId);
			return bucket;
		}

		/// <summary>Gets the relation info specific for the referenced entity when creating a json representation. The referenced entity will be included as nested object in the json output. </summary>
		/// <returns>Filled IRelationPredicateBucket with the relationinfo for the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(PRLPeriodTranHeaderFields.PpcId == this.PpcId);
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>EntityFactory instance for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTran2EntityFactory));
		}

		/// <summary>Adds the member entity collections queue to the collection passed in for deep cloning support using the FullClone() method</summary>
		/// <remarks>Used by FullClone()</remarks>
		/// <param name="collectionsQueue">queue instance to enqueue the member entity collection with, to process it later on.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the create order in
			// CreateMemberEntityCollectionsQueue. Any change has to be made in all three places.
			collectionsQueue.Enqueue(_prlCrewArs);
			collectionsQueue.Enqueue(_pRLPeriodTranAllotmentMappings);
			collectionsQueue.Enqueue(_prlTransactionComments);
		}

		/// <summary>Takes the member entity collections of this entity from the queue passed in, in the order in which they were added.</summary>
		/// <param name="collectionsQueue">queue instance to take the member entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_prlCrewArs = (EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			_pRLPeriodTranAllotmentMappings = (EntityCollection<PRLPeriodTranAllotmentMappingEntity>)collectionsQueue.Dequeue();
			_prlTransactionComments = (EntityCollection<PrlTransactionCommentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has one or more member entity collections instantiated.</summary>
		/// <returns>true if at least one member entity collection is instantiated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts once it has been created, even if it is empty.
			toReturn |= (_prlCrewArs != null);
			toReturn |= (_pRLPeriodTranAllotmentMappings != null);
			toReturn |= (_prlTransactionComments != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member entity collections for those flagged as required in the required queue and enqueues them, or null for those which aren't.</summary>
		/// <param name="collectionsQueue">queue instance to enqueue the created member entity collections with.</param>
		/// <param name="requiredQueue">queue with a flag per member entity collection which signals whether it has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue for each collection, in the same order. A
			// missing flag makes Dequeue throw.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranAllotmentMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlTransactionCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlTransactionCommentEntityFactory))) : null);
		}

		/// <summary>Retrieves all related entities of this entity which are stored in fields of this entity. Inherited classes
		/// should override this method and call this base method to retrieve the related entities objects and return them. It
		/// will copy the fields, the actual PK and FK fields retrieves the related entity objects from the target entities</summary>
		/// <returns>Dictionary with the target entity type as the key, and an array of related entities to this entity which have to be set with this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys must match the property names used in SetRelatedEntityProperty.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAllotment2", this._crewAllotment2);
			toReturn.Add("CrewPayrollCard", this._crewPayrollCard);
			toReturn.Add("CrewPayScaleItemName", this._crewPayScaleItemName);
			toReturn.Add("CRWOBAccountDetail", this._cRWOBAccountDetail);
			toReturn.Add("PrlPeriodExtraCrewTranHeader", this._prlPeriodExtraCrewTranHeader);
			toReturn.Add("PRLPeriodHeader", this._pRLPeriodHeader);
			toReturn.Add("PRLPeriodTranHeader", this._pRLPeriodTranHeader);
			toReturn.Add("PrlCrewArs", this._prlCrewArs);
			toReturn.Add("PRLPeriodTranAllotmentMappings", this._pRLPeriodTranAllotmentMappings);
			toReturn.Add("PrlTransactionComments", this._prlTransactionComments);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the IPropertyProvider interfaces of this instance.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary. Reusing one instance would make
			// every field share the same custom properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EddId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObaIdOnboardTx", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoEstContractualEarningValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoFormula", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoFormulaValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoGenerated", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoIsManualAdjustment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoTransactionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpoValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAllotment2</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAllotment2(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler instance differs from the one used at setup. The base is expected to
			// match handlers by delegate equality, which compares the target object and the
			// method.
			this.PerformDesetupSyncRelatedEntity( _crewAllotment2, new PropertyChangedEventHandler( OnCrewAllotment2PropertyChanged ), "CrewAllotment2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CrewAllotment2EntityUsingCalIdStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.CalId } );
			_crewAllotment2 = null;
		}
		
		/// <summary>setups the sync logic for member _crewAllotment2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotment2(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Any other value first detaches the old
			// entity, signalling it and resetting CalId, and then attaches the new one.
			if(_crewAllotment2!=relatedEntity)
			{
				DesetupSyncCrewAllotment2(true, true);
				_crewAllotment2 = (CrewAllotment2Entity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewAllotment2, new PropertyChangedEventHandler( OnCrewAllotment2PropertyChanged ), "CrewAllotment2", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CrewAllotment2EntityUsingCalIdStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'CrewAllotment2'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnCrewAllotment2PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Removes the sync logic for member _crewPayrollCard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayrollCard(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayrollCard, new PropertyChangedEventHandler( OnCrewPayrollCardPropertyChanged ), "CrewPayrollCard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CrewPayrollCardEntityUsingCpcIdStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.CpcId } );
			_crewPayrollCard = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayrollCard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayrollCard(IEntityCore relatedEntity)
		{
			if(_crewPayrollCard!=relatedEntity)
			{
				DesetupSyncCrewPayrollCard(true, true);
				_crewPayrollCard = (CrewPayrollCardEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayrollCard, new PropertyChangedEventHandler( OnCrewPayrollCardPropertyChanged ), "CrewPayrollCard", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CrewPayrollCardEntityUsingCpcIdStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'CrewPayrollCard'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnCrewPayrollCardPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Removes the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPayScaleItemName(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.PsnId } );
			_crewPayScaleItemName = null;
		}
		
		/// <summary>setups the sync logic for member _crewPayScaleItemName</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPayScaleItemName(IEntityCore relatedEntity)
		{
			if(_crewPayScaleItemName!=relatedEntity)
			{
				DesetupSyncCrewPayScaleItemName(true, true);
				_crewPayScaleItemName = (CrewPayScaleItemNameEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPayScaleItemName, new PropertyChangedEventHandler( OnCrewPayScaleItemNamePropertyChanged ), "CrewPayScaleItemName", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CrewPayScaleItemNameEntityUsingPsnIdStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'CrewPayScaleItemName'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnCrewPayScaleItemNamePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Removes the sync logic for member _cRWOBAccountDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBAccountDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _cRWOBAccountDetail, new PropertyChangedEventHandler( OnCRWOBAccountDetailPropertyChanged ), "CRWOBAccountDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CRWOBAccountDetailEntityUsingObaIdOnboardTxStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.ObaIdOnboardTx } );
			_cRWOBAccountDetail = null;
		}
		
		/// <summary>setups the sync logic for member _cRWOBAccountDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBAccountDetail(IEntityCore relatedEntity)
		{
			if(_cRWOBAccountDetail!=relatedEntity)
			{
				DesetupSyncCRWOBAccountDetail(true, true);
				_cRWOBAccountDetail = (CRWOBAccountDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cRWOBAccountDetail, new PropertyChangedEventHandler( OnCRWOBAccountDetailPropertyChanged ), "CRWOBAccountDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.CRWOBAccountDetailEntityUsingObaIdOnboardTxStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'CRWOBAccountDetail'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnCRWOBAccountDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Removes the sync logic for member _prlPeriodExtraCrewTranHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPeriodExtraCrewTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _prlPeriodExtraCrewTranHeader, new PropertyChangedEventHandler( OnPrlPeriodExtraCrewTranHeaderPropertyChanged ), "PrlPeriodExtraCrewTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPecIdStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.PecId } );
			_prlPeriodExtraCrewTranHeader = null;
		}
		
		/// <summary>setups the sync logic for member _prlPeriodExtraCrewTranHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPeriodExtraCrewTranHeader(IEntityCore relatedEntity)
		{
			if(_prlPeriodExtraCrewTranHeader!=relatedEntity)
			{
				DesetupSyncPrlPeriodExtraCrewTranHeader(true, true);
				_prlPeriodExtraCrewTranHeader = (PrlPeriodExtraCrewTranHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _prlPeriodExtraCrewTranHeader, new PropertyChangedEventHandler( OnPrlPeriodExtraCrewTranHeaderPropertyChanged ), "PrlPeriodExtraCrewTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.PrlPeriodExtraCrewTranHeaderEntityUsingPecIdStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'PrlPeriodExtraCrewTranHeader'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnPrlPeriodExtraCrewTranHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Removes the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.PRLPeriodHeaderEntityUsingPphIdStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.PphId } );
			_pRLPeriodHeader = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodHeader(IEntityCore relatedEntity)
		{
			if(_pRLPeriodHeader!=relatedEntity)
			{
				DesetupSyncPRLPeriodHeader(true, true);
				_pRLPeriodHeader = (PRLPeriodHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.PRLPeriodHeaderEntityUsingPphIdStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'PRLPeriodHeader'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnPRLPeriodHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Removes the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, signalRelatedEntity, "PRLPeriodTran2s", resetFKFields, new int[] { (int)PRLPeriodTran2FieldIndex.PpcId } );
			_pRLPeriodTranHeader = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPRLPeriodTranHeader(IEntityCore relatedEntity)
		{
			if(_pRLPeriodTranHeader!=relatedEntity)
			{
				DesetupSyncPRLPeriodTranHeader(true, true);
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPRLPeriodTran2Relations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, new string[] {  } );
			}
		}

				/// <summary>Handles property changed events of a related entity of type 'PRLPeriodTranHeader'. These events are used to notify change of properties
		/// of related entities.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the parameters for the event.</param>
		private void OnPRLPeriodTranHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodTran2Entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Otherwise a fresh set is
			// created, which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLPeriodTran2Relations Relations
		{
			// A new relations object is returned on every call, so callers should not rely on
			// getting the same instance back.
			get	{ return new PRLPeriodTran2Relations(); }
		}



		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only useful for entity types, not for entities</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element for the 'PrlCrewArs' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("PrlCrewArs")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", RelationType.OneToMany); }
		}
		
		/// <summary>Gets the prefetch path element for the 'PRLPeriodTranAllotmentMappings' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranAllotmentMappingEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("PRLPeriodTranAllotmentMappings")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", RelationType.OneToMany); }
		}
		
		/// <summary>Gets the prefetch path element for the 'PrlTransactionComments' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathPrlTransactionComments
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<PrlTransactionCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlTransactionCommentEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("PrlTransactionComments")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlTransactionCommentEntity, 0, null, null, null, null, "PrlTransactionComments", RelationType.OneToMany); }
		}
		
		/// <summary>Gets the prefetch path element for the 'CrewAllotment2' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotment2
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAllotment2EntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("CrewAllotment2")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, 0, null, null, null, null, "CrewAllotment2", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path element for the 'CrewPayrollCard' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPayrollCard
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayrollCardEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("CrewPayrollCard")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayrollCardEntity, 0, null, null, null, null, "CrewPayrollCard", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path element for the 'CrewPayScaleItemName' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathCrewPayScaleItemName
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPayScaleItemNameEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("CrewPayScaleItemName")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPayScaleItemNameEntity, 0, null, null, null, null, "CrewPayScaleItemName", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path element for the 'CRWOBAccountDetail' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAccountDetail
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBAccountDetailEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("CRWOBAccountDetail")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAccountDetailEntity, 0, null, null, null, null, "CRWOBAccountDetail", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path element for the 'PrlPeriodExtraCrewTranHeader' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewTranHeader
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodExtraCrewTranHeaderEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("PrlPeriodExtraCrewTranHeader")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, 0, null, null, null, null, "PrlPeriodExtraCrewTranHeader", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path element for the 'PRLPeriodHeader' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodHeader
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodHeaderEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("PRLPeriodHeader")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, 0, null, null, null, null, "PRLPeriodHeader", RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path element for the 'PRLPeriodTranHeader' navigator
		/// </summary>
		/// <remarks>See remarks on GetEntityCollection() on how to use this method</remarks>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeader
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory)))), (IEntityRelation)(PRLPeriodTran2Entity.GetRelationsForField("PRLPeriodTranHeader")[0]), (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeader", RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed in field name for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the passed in field name for this entity type</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the CalId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."CalId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.CalId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.CalId, value); }
		}
	
		/// <summary>Gets or sets the CpcId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."CpcId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String CpcId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.CpcId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.CpcId, value); }
		}
	
		/// <summary>Gets or sets the EddId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."EddId".<br/>
		/// Scale: 0. Table characteristics: Nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Nullable<System.Int32> EddId
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PRLPeriodTran2FieldIndex.EddId, false); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.EddId, value); }
		}
	
		/// <summary>Gets or sets the ObaIdOnboardTx field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."ObaIdOnboardTx".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String ObaIdOnboardTx
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.ObaIdOnboardTx, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.ObaIdOnboardTx, value); }
		}
	
		/// <summary>Gets or sets the PecId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PecId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PecId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PecId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PecId, value); }
		}
	
		/// <summary>Gets or sets the PpcId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpcId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PpcId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpcId, value); }
		}
	
		/// <summary>Gets or sets the PphId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PphId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PphId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PphId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PphId, value); }
		}
	
		/// <summary>Gets or sets the PpoCancelled field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoCancelled".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Boolean PpoCancelled
		{
			get { return (System.Boolean)GetValue((int)PRLPeriodTran2FieldIndex.PpoCancelled, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoCancelled, value); }
		}
	
		/// <summary>Gets or sets the PpoCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoCreatedBy".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PpoCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PpoCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoCreatedBy, value); }
		}
	
		/// <summary>Gets or sets the PpoCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoCreatedOn".<br/>
		/// Scale: 3. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.DateTime PpoCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodTran2FieldIndex.PpoCreatedOn, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoCreatedOn, value); }
		}
	
		/// <summary>Gets or sets the PpoEstContractualEarningValue field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoEstContractualEarningValue".<br/>
		/// Scale: 2. Table characteristics: Nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Nullable<System.Decimal> PpoEstContractualEarningValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodTran2FieldIndex.PpoEstContractualEarningValue, false); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoEstContractualEarningValue, value); }
		}
	
		/// <summary>Gets or sets the PpoFormula field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoFormula".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PpoFormula
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PpoFormula, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoFormula, value); }
		}
	
		/// <summary>Gets or sets the PpoFormulaValue field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoFormulaValue".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PpoFormulaValue
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PpoFormulaValue, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoFormulaValue, value); }
		}
	
		/// <summary>Gets or sets the PpoGenerated field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoGenerated".<br/>
		/// Scale: 0. Table characteristics: Nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Nullable<System.Boolean> PpoGenerated
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPeriodTran2FieldIndex.PpoGenerated, false); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoGenerated, value); }
		}
	
		/// <summary>Gets or sets the PpoId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PpoId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PpoId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoId, value); }
		}
	
		/// <summary>Gets or sets the PpoIsManualAdjustment field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoIsManualAdjustment".<br/>
		/// Scale: 0. Table characteristics: Nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Nullable<System.Boolean> PpoIsManualAdjustment
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPeriodTran2FieldIndex.PpoIsManualAdjustment, false); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoIsManualAdjustment, value); }
		}
	
		/// <summary>Gets or sets the PpoTransactionDate field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoTransactionDate".<br/>
		/// Scale: 3. Table characteristics: Nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Nullable<System.DateTime> PpoTransactionDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PRLPeriodTran2FieldIndex.PpoTransactionDate, false); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoTransactionDate, value); }
		}
	
		/// <summary>Gets or sets the PpoUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoUpdatedBy".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PpoUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PpoUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoUpdatedBy, value); }
		}
	
		/// <summary>Gets or sets the PpoUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoUpdatedOn".<br/>
		/// Scale: 3. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.DateTime PpoUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodTran2FieldIndex.PpoUpdatedOn, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoUpdatedOn, value); }
		}
	
		/// <summary>Gets or sets the PpoValue field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PpoValue".<br/>
		/// Scale: 2. Table characteristics: Nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Nullable<System.Decimal> PpoValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodTran2FieldIndex.PpoValue, false); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PpoValue, value); }
		}
	
		/// <summary>Gets or sets the PsnId field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."PsnId".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.String PsnId
		{
			get { return (System.String)GetValue((int)PRLPeriodTran2FieldIndex.PsnId, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.PsnId, value); }
		}
	
		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "PRLPeriodTran2"."Rowguid".<br/>
		/// Scale: 0. Table characteristics: Not nullable, no default.<br/>
		/// Description: </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodTran2FieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodTran2FieldIndex.Rowguid, value); }
		}


		/// <summary>Gets the EntityCollection with the related entities of type 'PrlCrewArEntity' which are related to this entity (type 'PRLPeriodTran2') through the relation 'CrewPayrollCard_272'</summary>
		[TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			// The collection is created the first time it is read.
			// HasPopulatedMemberEntityCollections becomes true after any read, even if nothing is
			// ever added.
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlCrewArEntityFactory>("PRLPeriodTran2", true, false, ref _prlCrewArs); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PRLPeriodTranAllotmentMappingEntity' which are related to this entity (type 'PRLPeriodTran2') through the relation 'PRLPeriodTran2PRLPeriodTranAllotmentMapping'</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranAllotmentMappingEntityFactory>("PRLPeriodTran2", true, false, ref _pRLPeriodTranAllotmentMappings); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrlTransactionCommentEntity' which are related to this entity (type 'PRLPeriodTran2') through the relation 'PRLPeriodTran2PrlTransactionComment'</summary>
		[TypeContainedAttribute(typeof(PrlTransactionCommentEntity))]
		public virtual EntityCollection<PrlTransactionCommentEntity> PrlTransactionComments
		{
			get { return GetOrCreateEntityCollection<PrlTransactionCommentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlTransactionCommentEntityFactory>("PRLPeriodTran2", true, false, ref _prlTransactionComments); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAllotment2Entity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAllotment2Entity CrewAllotment2
		{
			get
			{
				return _crewAllotment2;
			}
			set
			{
				// During deserialization the navigator is wired directly, without going through
				// the full navigator logic, because the other side may not be complete yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAllotment2(value);
				}
				else
				{
					// Outside deserialization, setting the navigator also updates CalId and the
					// reverse collection PRLPeriodTran2s on the related entity.
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "CrewAllotment2", _crewAllotment2, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPayrollCardEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayrollCardEntity CrewPayrollCard
		{
			get
			{
				return _crewPayrollCard;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayrollCard(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "CrewPayrollCard", _crewPayrollCard, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewPayScaleItemNameEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPayScaleItemNameEntity CrewPayScaleItemName
		{
			get
			{
				return _crewPayScaleItemName;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPayScaleItemName(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "CrewPayScaleItemName", _crewPayScaleItemName, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CRWOBAccountDetailEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBAccountDetailEntity CRWOBAccountDetail
		{
			get
			{
				return _cRWOBAccountDetail;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCRWOBAccountDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "CRWOBAccountDetail", _cRWOBAccountDetail, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PrlPeriodExtraCrewTranHeaderEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PrlPeriodExtraCrewTranHeaderEntity PrlPeriodExtraCrewTranHeader
		{
			get
			{
				return _prlPeriodExtraCrewTranHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPrlPeriodExtraCrewTranHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "PrlPeriodExtraCrewTranHeader", _prlPeriodExtraCrewTranHeader, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PRLPeriodHeaderEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodHeaderEntity PRLPeriodHeader
		{
			get
			{
				return _pRLPeriodHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "PRLPeriodHeader", _pRLPeriodHeader, true);
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'PRLPeriodTranHeaderEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodTranHeaderEntity PRLPeriodTranHeader
		{
			get
			{
				return _pRLPeriodTranHeader;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodTranHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PRLPeriodTran2s", "PRLPeriodTranHeader", _pRLPeriodTranHeader, true);
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is actually a sub-type, introduced by inheritance mapping.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Returns the EntityType value of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity; }
		}





		/// <summary>Called at the end of the constructor of this Entity Class. Override this method to perform extra initialization operations.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		/// <summary>Raised when the validity of this entity changes.</summary>
        public event EventHandler ValidationChanged;   
        public bool IsValidEntity 
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event is raised only when the value actually changes. Setting the same value
                // twice does not raise it again.
                if (_isValid != value)
                {
                    _isValid = value;
                    // _isValid has changed.
                    if (ValidationChanged != null)
                    {
                        // fire an event.
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        //=================================================================================================================
        //
        /// <summary>
        /// Validate this entity
        /// </summary>
        /// <returns>True if valid else False</returns>
        //=================================================================================================================
        public bool ValidateThis()
        {
            // Every rule is run, so one call records all the failing fields. A rule that returns
            // null or an empty string counts as passing and leaves any existing error on that
            // field untouched.
            foreach (var item in _validationRules)
            {
                var rslt = item.Value();
                if(!string.IsNullOrEmpty(rslt))
                {
                    // The error is written and the property change is raised so that bound views
                    // showing per-field errors refresh.
                    SetEntityFieldError(item.Key, rslt, false);
                    OnPropertyChanged(item.Key);
                }
            }
            // Validity is judged from all field errors held by the entity, not only from the rules
            // run here. An error set earlier through SetRelatedEntityFieldError also makes the
            // entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count==0)?true:false;
            return IsValidEntity;
        }
        //=================================================================================================================
        //
        /// <summary>
        /// Set audit fields ls_CreatedBy and dt_CreatedOn for newly created entities and ls_UpdatedBy and dt_UpdatedOn for 
        /// existing entities which are manipulated
        /// For these fields to be set, they need to be named either :
        /// If the field name ends with : 
        /// "UpdatedBy" then the td_UpdatedBy="current userId"
        /// "UpdatedOn" then the td_UpdatedOn="today's date"
        /// "CreatedBy" then the td_CreatedBy="current userId"
        /// "CreatedOn" "then the td_CreatedOn="today's date"
        /// </summary>
        //=================================================================================================================
        void SetAuditFields()
        {
            // The current user is taken from the service locator on every call, so a user context
            // service must be registered before any save, or this line throws.
            var brdr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Fields are matched by name suffix rather than by fixed index. Here that matches
            // PpoCreatedBy, PpoCreatedOn, PpoUpdatedBy and PpoUpdatedOn.
            foreach (var name in Fields.GetFieldNames())
            {
                // Created fields are filled only while the entity is new. The updated fields are
                // filled on every save, including the first one.
                if (IsNew)
                {
                    if (name.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value in place rather than writing
                        // null into a column that is not nullable.
                        if (brdr.GetCurrentUser().UserId !=null)
                            Fields[name].CurrentValue = (brdr.GetCurrentUser().UserId);
                    }
                    if (name.EndsWith("CreatedOn"))
                    {
                        // Local time is used. A new entity gets one DateTime.Now reading for
                        // CreatedOn and a separate reading for UpdatedOn, so the two values can
                        // differ slightly.
                        Fields[name].CurrentValue = DateTime.Now;
                    }          
                }
                if (name.EndsWith("UpdatedBy"))
                {
                    if (brdr.GetCurrentUser().UserId != null)
                        Fields[name].CurrentValue = (brdr.GetCurrentUser().UserId);                    
                }
                if (name.EndsWith("UpdatedOn"))
                {
                    Fields[name].CurrentValue = DateTime.Now;
                }
            }
        }
        // When set, the audit fields are not filled in automatically before save
        public bool ByPassAutoAuditing { get; set; } = false;
        /// <summary>
        /// Performs pre-operations on the entity, in effect setting automatic fields
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // ByPassAutoAuditing lets a caller keep the audit values it set itself. When it is
            // false, any CreatedBy, CreatedOn, UpdatedBy or UpdatedOn value set by hand is
            // overwritten here.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit fields are filled, so rules that check the created
            // or updated fields see the values that will be saved. If any field error remains, the
            // save is stopped with an exception that lists every error message on its own line.
            if (!ValidateThis())
            {
                var s = new System.Text.StringBuilder();
                if(this.DataErrorInfoErrorsPerField !=null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        s.Append(Environment.NewLine);
                        s.Append(item.Value);
                    }
                }
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + s.ToString(), this);
             }
            // Key generation comes last, after validation has passed, so an entity that fails
            // validation is never given a key.
            if(IsNew)
            {
                // A primary key is generated only for a new entity with exactly one string key
                // field whose value is still null. A key the caller already set is kept, and
                // composite or non-string keys are never generated here.
                if(PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
                {
                    var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                    // The generator decides whether this entity uses the standard identifier
                    // scheme. When it does not, the key is left null and the save goes on without
                    // a generated value.
                    if (pkg.IsEvraToStandardIdentifier(this))
                    {
                        var newValue = pkg.GeneratePrimaryKey(this);
                        PrimaryKeyFields[0].CurrentValue = newValue;
                    }
                }
            }
        }
        //=================================================================================================================
        //
        /// <summary>
        /// Helper method to set an IDataErrorInfo error to a given field and check for validity and notification. Used to update property level 
        /// validation errors for IDataErrorInfo framework.
        /// </summary>
        /// <param name="fieldname">Property name against which error is specified</param>
        /// <param name="result">The error description</param>
        //=================================================================================================================
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This records an error against a field that comes from a related entity. The error
            // then counts in the next ValidateThis call and blocks a save until it is cleared.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region
        public static class MemberNames
        {
            public static readonly string CrewAllotment2 = "CrewAllotment2";
            public static readonly string CrewPayrollCard = "CrewPayrollCard";
            public static readonly string CrewPayScaleItemName = "CrewPayScaleItemName";
            public static readonly string CRWOBAccountDetail = "CRWOBAccountDetail";
            public static readonly string PrlPeriodExtraCrewTranHeader = "PrlPeriodExtraCrewTranHeader";
            public static readonly string PRLPeriodHeader = "PRLPeriodHeader";
            public static readonly string PRLPeriodTranHeader = "PRLPeriodTranHeader";
            public static readonly string PrlCrewArs = "PrlCrewArs";
            public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
            public static readonly string PrlTransactionComments = "PrlTransactionComments";
        }
        #endregion
        // __LLBLGENPRO_USER_CODE_REGION_END
	}
}
