///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.10
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ENTOrderNote'.<br/><br/></summary>
	[Serializable]
	public class ENTOrderNoteEntity : CommonEntityBase
	{
		private ENTOrderNoteTypeEntity _eNTOrderNoteType;
		private ENTPurchOrderEntity _eNTPurchOrder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Helper method for setting additional memo properties for a Purchase Order Issue.</summary>
		/// <param name="memoTo">memoTo</param>
		/// <param name="memoMessage">memoMessage</param>
		public void SetMemoPropertiesForIssueOrder(string memoTo, string memoMessage)
		{
			// get current session user data
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Marks the memo as a plain message. The title is set to the fixed issue-order title,
			// whatever the order's state, so the caller chooses only the recipient text and the
			// body.
			EnyId = EnumsHelper.GetKeyValue(EntityOrderMemoType.Message);
			EonTo = memoTo;
			// FTP-2325 : Issuing a Purchase Order emails Order Memos that say "THE REQUISITION HAS BEEN AMENDED"			
			EonTitle = EnumsHelper.GetKeyValue(OrderMemoTitle.IssueOrder);					
			EonMessage = memoMessage;
			// Uses local time. EonDate is not nullable, so it is always filled in here.
			EonDate = DateTime.Now;

			// FTP-1086 - Only set the sender when there is a current user with roles
			if (contextUserService != null)
			{
				IUser user = contextUserService.GetCurrentUser();

				if (user != null && user.Roles != null && user.Roles.Any())
				{
					EonFrom = user.UserId;
				}
			}
		}


        /// <summary>
        ///  comparator invoice memo <!--FTP-1588 - Windows refresh-->
        /// </summary>
        /// <param name="comparatorInvoice"></param>
        /// <param name="userDetail"></param>
        /// <param name="updateComparatorInvoiceRequest"></param>
        /// <param name="enyId"></param>
        public void SetMemoPropertiesForAuthoriseDisputedInvoice(EntInvoiceComparatorEntity comparatorInvoice, UserDetailEntity userDetail, UpdateEntityComparatorInvoiceRequest updateComparatorInvoiceRequest, string enyId)
        {
            // get current session user data
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Identifies the current user
            if (contextUserService != null)
            {
                IUser user = contextUserService.GetCurrentUser();

                if (user != null && user.Roles != null && user.Roles.Any())
                {
                    EonFrom = user.UserId;
                }
            }

            // Sets the memo properties
            CoyId = comparatorInvoice.CoyId;
            // The memo is stored with no reply pending, so an authorised disputed invoice does not
            // wait for an answer.
            EonReplyPending = false;
            EonDate = DateTime.Now;
            EonMessage = updateComparatorInvoiceRequest.Reason;
            EonTitle = updateComparatorInvoiceRequest.MemoTitle;
            EnyId = enyId;
            // The recipient is stored twice: the display name as text in EonTo and the user id in
            // EonToUserId.
            EonTo = userDetail.UsrDisplayName;
            EonToUserId = userDetail.UsrId;
            EpoOrderNo = comparatorInvoice.EpoOrderNo;
        }

		/// <summary> CTor</summary>
		static ENTOrderNoteEntity()
		{
			// Runs once per type, before the first instance is built, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The validation rules which are registered for this instance.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public ENTOrderNoteEntity():base("ENTOrderNoteEntity")
		{
			// Every constructor goes through InitClassEmpty so that fields, validator and
			// injection are set up the same way whichever constructor is used.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks in the more general constructor with the same number of arguments as this one.</remarks>
		public ENTOrderNoteEntity(IEntityFields2 fields):base("ENTOrderNoteEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ENTOrderNoteEntity</param>
		public ENTOrderNoteEntity(IValidator validator):base("ENTOrderNoteEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="eonId">PK value for ENTOrderNote which data should be fetched into this ENTOrderNote object</param>
		public ENTOrderNoteEntity(System.String eonId):base("ENTOrderNoteEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No fetch happens here; data is loaded only when this entity
			// is passed to an adapter fetch.
			EonId = eonId;
		}

		/// <summary> CTor</summary>
		/// <param name="eonId">PK value for ENTOrderNote which data should be fetched into this ENTOrderNote object</param>
		/// <param name="validator">The custom validator object for this ENTOrderNoteEntity</param>
		public ENTOrderNoteEntity(System.String eonId, IValidator validator):base("ENTOrderNoteEntity")
		{
			InitClassEmpty(validator, null);
			EonId = eonId;
		}		
		/// <summary> CTor. Used for Deserialization purposes </summary>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo"/> object containing the serialized object data. </param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext"/>  object containing the source and destination of the serialized stream associated with the object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ENTOrderNoteEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run on this constructor path, so the rule dictionary is
			// created here; without it ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			
			// Related entities are written and read only when optimization is not Fast. This must
			// stay the same as GetObjectData, or the reads would look for values that were never
			// written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eNTOrderNoteType = (ENTOrderNoteTypeEntity)info.GetValue("_eNTOrderNoteType", typeof(ENTOrderNoteTypeEntity));
				if(_eNTOrderNoteType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to each
					// related entity is hooked up again here.
					_eNTOrderNoteType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
				if(_eNTPurchOrder!=null)
				{
					_eNTPurchOrder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of this entity has been changed due to a save operation.</summary>
		/// <param name="fieldIndex">Index of the field which was changed due to a save operation.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// CoyId and EpoOrderNo together form the key to the purchase order, so a change to
			// either one detaches the loaded order. EnyId detaches the note type.
			switch((ENTOrderNoteFieldIndex)fieldIndex)
			{
				case ENTOrderNoteFieldIndex.CoyId:
					// Related entities are signalled but foreign key fields are not reset, because
					// the save has just written the new key value.
					DesetupSyncENTPurchOrder(true, false);
					break;
				case ENTOrderNoteFieldIndex.EnyId:
					DesetupSyncENTOrderNoteType(true, false);
					break;
				case ENTOrderNoteFieldIndex.EpoOrderNo:
					DesetupSyncENTPurchOrder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set</param>
		/// <remarks>Name match is done case insensitive.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ENTOrderNoteType":
					ENTOrderNoteType = (ENTOrderNoteTypeEntity)entity;
					break;
				case "ENTPurchOrder":
					ENTPurchOrder = (ENTPurchOrderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for a field. </summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with the relations the entity has for the field specified.</returns>
		/// <exception cref="ORMQueryConstructionException">When the field name specified doesn't represent a navigator member.</exception>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "ENTOrderNoteType":
					toReturn.Add(Relations.ENTOrderNoteTypeEntityUsingEnyId);
					break;
				case "ENTPurchOrder":
					// A single relation on the composite key CoyId plus EpoOrderNo.
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
					break;
			}
			return toReturn;
		}

		/// <summary>Gets the relations of this entity which represent navigators, are not m:1 and store the entity containing the FK in the PK field of this entity. </summary>
		/// <param name="propertyName">Name of the field the entity object of which the relations to get, is referenced by.</param>
		/// <returns>all the relations of this entity which represent navigators to entities containing the FK in the PK field of this entity, which are not m:1.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations of its own, so the count stays 0 and
					// the decision is left to the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to NULL, or sets the related entities collection to empty, for the property and related entity specified.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Fieldname which points to the navigator to use.</param> 
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "ENTOrderNoteType":
					SetupSyncENTOrderNoteType(relatedEntity);
					break;
				case "ENTPurchOrder":
					SetupSyncENTPurchOrder(relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the related entity property to NULL, or removes the entity from the related entity collection specified. </summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Fieldname which points to the navigator to use.</param>
		/// <param name="signalRelatedEntityManyToOne"> When not provided the entity will signal the a related entity if it has a 1:N/m:1 relation that
		/// it has been disconnected and if there is a Active Sync setup the entity will remove itself from the collection.
		/// Else doesn't signal the 1:N/m:1 related entity (always set to false when called within the SetRelatedEntity/UnsetRelatedEntity loop) to make 
		/// sure no endless recursive update loops occur.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ENTOrderNoteType":
					// Foreign key fields are reset and the related entity is not signalled. This
					// stops the related side from calling back into this entity and looping.
					DesetupSyncENTOrderNoteType(false, true);
					break;
				case "ENTPurchOrder":
					DesetupSyncENTPurchOrder(false, true);
					break;
			}
		}
		
		/// <summary> Gets a list of all entities this entity has a relationship with, depending on an other entity (the PK side of the relation).</summary>
		/// <returns>A list with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a relationship with, depended on other entities (the FK side of the relation).</summary>
		/// <returns>A list with entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_eNTOrderNoteType!=null)
			{
				toReturn.Add(_eNTOrderNoteType);
			}
			if(_eNTPurchOrder!=null)
			{
				toReturn.Add(_eNTPurchOrder);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with entity collections this entity has stored in member variables.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo"/> object containing the serialized data. </param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext"/>  object containing the source and destination of the serialized stream associated with the object. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they do not travel with it.
				info.AddValue("_eNTOrderNoteType", (!this.MarkedForDeletion?_eNTOrderNoteType:null));
				info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion?_eNTPurchOrder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, recursively. Only relations in which this entity a) is the parent of a relation or b) has a 1:1 relation in which it is the PK side, are navigated</summary>
		/// <returns>A list with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ENTOrderNoteRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'ENTOrderNoteTypeEntity' which is related to this entity via the relation 'ENTOrderNoteType'
		/// without loading it</summary>
		/// <remarks>prefetchPathToUse must not be used in more queries simultaneously, due to the fact that PrefetchPathElement2 object caches an internal table alias, which implies the aliases to be equal
		/// in the same query.</remarks>
		/// <returns>IRelationPredicateBucket Instance that represents this relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTOrderNoteType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// EnyId is read when this method is called, so the bucket matches the key at that
			// moment, not later changes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTOrderNoteTypeFields.EnyId, null, ComparisonOperator.Equal, this.EnyId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'ENTPurchOrderEntity' which is related to this entity via the relation 'ENTPurchOrder'
		/// without loading it</summary>
		/// <remarks>prefetchPathToUse must not be used in more queries simultaneously, due to the fact that PrefetchPathElement2 object caches an internal table alias, which implies the aliases to be equal
		/// in the same query.</remarks>
		/// <returns>IRelationPredicateBucket Instance that represents this relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Both parts of the composite key are added to the same predicate expression; AND is
			// the default operator for added predicates, so a row must match both.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
			return bucket;
		}
		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderNoteEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue, for queued fetches.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue for processing after the fetch, for queued fetches </summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections</summary>
		/// <returns>true if there are populated collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>A name-value pair list with the related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ENTOrderNoteType", _eNTOrderNoteType);
			toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonIsBudgetExceed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonJustification", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonReplyPending", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonToCompanyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonToUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EonUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _eNTOrderNoteType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncENTOrderNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Key fields listed in the array are the ones set back to null when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity( _eNTOrderNoteType, new PropertyChangedEventHandler( OnENTOrderNoteTypePropertyChanged ), "ENTOrderNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderNoteRelations.ENTOrderNoteTypeEntityUsingEnyIdStatic, true, signalRelatedEntity, "ENTOrderNotes", resetFKFields, new int[] { (int)ENTOrderNoteFieldIndex.EnyId } );		
			_eNTOrderNoteType = null;
		}
		
		/// <summary>setups the sync logic for member _eNTOrderNoteType</summary>
		/// <param name="relatedEntity">Related Entity to set as the related entity of _eNTOrderNoteType</param>
		private void SetupSyncENTOrderNoteType(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing, which avoids detaching and
			// re-attaching the same object.
			if(_eNTOrderNoteType!=relatedEntity)
			{
				// The old entity is detached first, with signalling and key reset, before the new
				// one is stored and wired up.
				DesetupSyncENTOrderNoteType(true, true);
				_eNTOrderNoteType = (ENTOrderNoteTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTOrderNoteType, new PropertyChangedEventHandler( OnENTOrderNoteTypePropertyChanged ), "ENTOrderNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderNoteRelations.ENTOrderNoteTypeEntityUsingEnyIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by entities for which this entity is a sync relatedentity.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args received.</param>
		private void OnENTOrderNoteTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName ?? string.Empty)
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
			this.PerformDesetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderNoteRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "ENTOrderNotes", resetFKFields, new int[] { (int)ENTOrderNoteFieldIndex.CoyId, (int)ENTOrderNoteFieldIndex.EpoOrderNo } );		
			_eNTPurchOrder = null;
		}
		
		/// <summary>setups the sync logic for member _eNTPurchOrder</summary>
		/// <param name="relatedEntity">Related Entity to set as the related entity of _eNTPurchOrder</param>
		private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
		{
			if(_eNTPurchOrder!=relatedEntity)
			{
				DesetupSyncENTPurchOrder(true, true);
				_eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _eNTPurchOrder, new PropertyChangedEventHandler( OnENTPurchOrderPropertyChanged ), "ENTPurchOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticENTOrderNoteRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by entities for which this entity is a sync relatedentity.</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args received.</param>
		private void OnENTPurchOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName ?? string.Empty)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ENTOrderNoteEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are given (for example by a factory while fetching) they are used as
			// they are; otherwise fresh empty fields are created.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ENTOrderNoteRelations Relations
		{
			// A new relations object is returned on each read.
			get	{ return new ENTOrderNoteRelations(); }
		}

		/// <summary>Returns a hashtable with custom entity properties.</summary>
		/// <value>A hashtable with custom properties</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new ENTOrderNoteTypeEntity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathENTOrderNoteType
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTOrderNoteTypeEntityFactory)))), (IEntityRelation)GetRelationsForField("ENTOrderNoteType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteTypeEntity, 0, null, null, null, null, "ENTOrderNoteType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new ENTPurchOrderEntity instance</summary>
		public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory)))), (IEntityRelation)GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Returns a hashtable with custom properties for the type of this entity instance.</summary>
		/// <value>A hashtable with custom properties for the type of this entity instance.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ENTOrderNoteEntity.CustomProperties;}
		}

		/// <summary>Returns a hashtable with custom field properties for all the fields of the type of this entity instance.</summary>
		/// <value>A hashtable with fieldname - custom property hashtable values for the type of this entity instance.</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a hashtable with custom field properties for all the fields of the type of this entity instance.</summary>
		/// <value>A hashtable with fieldname - custom property hashtable values for the type of this entity instance.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ENTOrderNoteEntity.FieldsCustomProperties;}
		}

		/// <summary> The CoyId property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."CoyId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CoyId
		{
			// CoyId is part of the primary key and also part of the foreign key to the purchase
			// order.
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.CoyId, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.CoyId, value); }
		}

		/// <summary> The EnyId property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EnyId"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EnyId
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EnyId, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EnyId, value); }
		}

		/// <summary> The EonCreatedBy property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EonCreatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonCreatedBy, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonCreatedBy, value); }
		}

		/// <summary> The EonCreatedOn property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> EonCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)ENTOrderNoteFieldIndex.EonCreatedOn, false); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonCreatedOn, value); }
		}

		/// <summary> The EonDate property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EonDate
		{
			get { return (System.DateTime)GetValue((int)ENTOrderNoteFieldIndex.EonDate, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonDate, value); }
		}

		/// <summary> The EonFrom property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonFrom"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 86.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EonFrom
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonFrom, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonFrom, value); }
		}

		/// <summary> The EonId property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EonId
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonId, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonId, value); }
		}

		/// <summary> The EonIsBudgetExceed property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonIsBudgetExceed"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> EonIsBudgetExceed
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ENTOrderNoteFieldIndex.EonIsBudgetExceed, false); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonIsBudgetExceed, value); }
		}

		/// <summary> The EonJustification property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonJustification"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EonJustification
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonJustification, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonJustification, value); }
		}

		/// <summary> The EonMessage property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonMessage"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EonMessage
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonMessage, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonMessage, value); }
		}

		/// <summary> The EonReplyPending property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonReplyPending"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EonReplyPending
		{
			get { return (System.Boolean)GetValue((int)ENTOrderNoteFieldIndex.EonReplyPending, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonReplyPending, value); }
		}

		/// <summary> The EonTitle property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonTitle"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EonTitle
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonTitle, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonTitle, value); }
		}

		/// <summary> The EonTo property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonTo"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EonTo
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonTo, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonTo, value); }
		}

		/// <summary> The EonToCompanyId property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonToCompanyId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EonToCompanyId
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonToCompanyId, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonToCompanyId, value); }
		}

		/// <summary> The EonToUserId property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonToUserId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String EonToUserId
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonToUserId, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonToUserId, value); }
		}

		/// <summary> The EonUpdatedBy property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String EonUpdatedBy
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EonUpdatedBy, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonUpdatedBy, value); }
		}

		/// <summary> The EonUpdatedOn property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EonUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime EonUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)ENTOrderNoteFieldIndex.EonUpdatedOn, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EonUpdatedOn, value); }
		}

		/// <summary> The EpoOrderNo property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."EpoOrderNo"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String EpoOrderNo
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.EpoOrderNo, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.EpoOrderNo, value); }
		}

		/// <summary> The RoleIdentifier property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."RoleIdentifier"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RoleIdentifier
		{
			get { return (System.String)GetValue((int)ENTOrderNoteFieldIndex.RoleIdentifier, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.RoleIdentifier, value); }
		}

		/// <summary> The Rowguid property of the Entity ENTOrderNote<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ENTOrderNote"."Rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)ENTOrderNoteFieldIndex.Rowguid, true); }			
			set	{ SetValue((int)ENTOrderNoteFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'ENTOrderNoteTypeEntity' which has a one-way relation to this entity (the related entity is the 'one' side  of the relation).<br/><br/>Navigates to 'ENTOrderNoteTypeEntity' which is related to this entity via a relation of type 'm:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTOrderNoteTypeEntity ENTOrderNoteType
		{
			get { return _eNTOrderNoteType; }
			set
			{
				// During deserialization only the local sync is wired up. The navigator path would
				// also update the related entity's collection, and that collection is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncENTOrderNoteType(value);
				}
				else
				{
					// The last argument true means the related entity's ENTOrderNotes collection
					// is updated too, keeping both sides in step.
					SetSingleRelatedEntityNavigator(value, "ENTOrderNotes", "ENTOrderNoteType", _eNTOrderNoteType, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ENTPurchOrderEntity' which has a one-way relation to this entity (the related entity is the 'one' side  of the relation).<br/><br/>Navigates to 'ENTPurchOrderEntity' which is related to this entity via a relation of type 'm:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ENTPurchOrderEntity ENTPurchOrder
		{
			get { return _eNTPurchOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENTPurchOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ENTOrderNotes", "ENTPurchOrder", _eNTPurchOrder, true);
				}
			}
		}

		/// <summary>Gets the hierarchy type this entity is in. If this entity is in an inheritance hierarchy, the value returned will not be None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTOrderNoteEntity; }
		}

		/// <summary>Raises the OnInitialized event. It will call the custom InitClassMembers if the code generator is set to do so.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Included Code
        #region Validation related
        
        /// <summary> Occurs if the validity of the object has changed</summary>
        public event EventHandler ValidationChanged;

        /// <summary> Flag indicating whether the object is valid</summary>
        private bool _isValid;

        /// <summary> Gets or sets whether the data in the object is valid.</summary>
        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // ValidationChanged fires only when the value actually changes, so repeated
                // validations with the same result raise no event.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary> Validates the object by running the register validation rules and setting any error messages</summary>
        /// <returns>a boolean value determining whether the entity passes it's validation rules</returns>
        public bool ValidateThis()
        {
            // Rules only add errors and never clear them. A field that became valid keeps its old
            // error unless other code removes it, so the result can stay false after the data has
            // been corrected.
            foreach (var rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // OnPropertyChanged is raised after each error so that bound controls pick up
                    // the new message for that field.
                    this.SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            // Validity is worked out from all field errors that are present, not only from the
            // rules run here. A null error map counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null || (DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        #endregion

        #region Auditing

        /// <summary> Sets Audit fields</summary>
        private void SetAuditFields()
        {
            // get current session user data
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

            // loops through the fields and sets the auditing data
            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Creation fields are written only while the entity is new, so a later save never
                // overwrites who created it or when. Update fields are written on every save.
                if (IsNew)
                {
                    // Fields are matched by name suffix, so on this entity EonCreatedBy,
                    // EonCreatedOn, EonUpdatedBy and EonUpdatedOn are the ones stamped. Any future
                    // field whose name ends in one of these suffixes would be stamped as well.
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // GetCurrentUser is called straight on the located service with no null
                        // check, unlike the memo helpers. When the user or its id is null the field keeps
                        // its previous value, which for a new entity may be nothing even though
                        // EonCreatedBy is not nullable.
                        if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The local time is used, the same clock as EonDate in the memo helpers.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // Same rule as the creation fields: a null user id leaves the field unchanged.
                    if (contextUserService.GetCurrentUser() != null && contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary> Flag determining whether to suppress default auditing</summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion

        #region Overridden from LLBLGen

        /// <summary>
        /// Order matters here: audit fields are stamped first so CreatedBy/UpdatedBy values exist
        /// before validation runs, and validation must pass before any key is generated. A failed
        /// validation throws, so no key is generated and nothing is saved.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // code to run before the entity is saved
            base.OnBeforeEntitySave();

            // Set ByPassAutoAuditing to true to keep audit values that were assigned by hand, such
            // as during an import. When it is true, CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
            // are left as they are.
            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            // ValidateThis sets errors on fields and returns false when any field error exists,
            // including errors set earlier through SetRelatedEntityFieldError or by other code,
            // not only those from this run's rules.
            if (!ValidateThis())
            {
                // Each field's error is put on its own line after the fixed message, so the
                // exception text lists every failing field. When DataErrorInfoErrorsPerField is
                // null only the fixed message is thrown.
                var errorString = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errorString.Append(Environment.NewLine);
                        errorString.Append(kvp.Value);
                    }
                }

                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
            }

            //  Note: DON'T set this logic as Custom Code in order to run before PK index fields are identified

            //  If this is a new entity with a single key of type string, and the if its value is null, use the EvraTo Standard helper methods to set it
            if (IsNew)
            {
                // A key is generated only for a new entity with exactly one primary key field of
                // type string whose value is still null. This entity maps CoyId, EonId and
                // EpoOrderNo as key fields, so unless the key field set differs at runtime this
                // branch does not run and all key values must be set by the caller.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // An empty string is not null, so a key set to "" is kept as is and no key
                        // is generated.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity follows its identifier
                            // scheme; when it says no, the key is left null and the save goes
                            // ahead with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary> Sets an error message for a field and raises the property changed notification for it</summary>
        /// <param name="fieldname">Name of the field</param>
        /// <param name="result">The error message</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets code outside the rule set attach an error. That error stays until it is cleared
            // and causes the next ValidateThis and save to fail.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region Generated Constants for Predicate construction of related entities

        /// <summary>Member names as string constants.</summary>
        public static class MemberNames
        {
            /// <summary>Member name ENTOrderNoteType</summary>
            public static readonly string ENTOrderNoteType = nameof(ENTOrderNoteType);
            /// <summary>Member name ENTPurchOrder</summary>
            public static readonly string ENTPurchOrder = nameof(ENTPurchOrder);
        }
        #endregion
        #endregion
	}
}
