///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using EvraTo.DataServices.Shared.Interfaces;

using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesInvHeaderMemo'.<br/><br/></summary>
	[Serializable]
	public class VesInvHeaderMemoEntity : CommonEntityBase		{
		private MemoNoteTypeEntity _memoNoteType;
		private VessInvoiceHeaderTemporaryEntity _vessInvoiceHeaderTemporary;
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetail1;
		private VesselUserEntity _vesselUser;
		private VesselUserEntity _vesselUser1;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Included Code

		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesInvHeaderMemoEntity()
		{
			// Runs once per AppDomain before first use, so the static property tables are never
			// null when read.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// Rules are keyed by field name; each returns an error message, or null or empty when the
		/// field is valid.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="VesInvHeaderMemoEntity"/> class.</summary>
		public VesInvHeaderMemoEntity() : base("VesInvHeaderMemoEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesInvHeaderMemoEntity"/> class.</summary>
		/// <param name="fields">Fields object. Used for passing a fields collection to a new entity on creation, for example after a fetch was done</param>
		public VesInvHeaderMemoEntity(IEntityFields2 fields) : base("VesInvHeaderMemoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="VesInvHeaderMemoEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesInvHeaderMemoEntity</param>
		public VesInvHeaderMemoEntity(IValidator validator) : base("VesInvHeaderMemoEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesInvHeaderMemoEntity"/> class.</summary>
		/// <param name="vhmId">PK value for VesInvHeaderMemo which data should be fetched into this VesInvHeaderMemo object</param>
		public VesInvHeaderMemoEntity(System.String vhmId):base("VesInvHeaderMemoEntity")
		{
			InitClassEmpty(null, null);
			this.VhmId = vhmId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesInvHeaderMemoEntity"/> class.</summary>
		/// <param name="vhmId">PK value for VesInvHeaderMemo which data should be fetched into this VesInvHeaderMemo object</param>
		/// <param name="validator">The custom validator object for this VesInvHeaderMemoEntity</param>
		public VesInvHeaderMemoEntity(System.String vhmId, IValidator validator):base("VesInvHeaderMemoEntity")
		{
			InitClassEmpty(validator, null);
			this.VhmId = vhmId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesInvHeaderMemoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rule dictionary is created again because the deserialization constructor skips
			// field initializers on this path; without it ValidateThis would fail on a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();
			// In fast serialization mode the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_memoNoteType = (MemoNoteTypeEntity)info.GetValue("_memoNoteType", typeof(MemoNoteTypeEntity));
				if(_memoNoteType!=null)
				{
					// AfterSave handlers are attached again because event subscriptions are not
					// carried through serialization.
					_memoNoteType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)info.GetValue("_vessInvoiceHeaderTemporary", typeof(VessInvoiceHeaderTemporaryEntity));
				if(_vessInvoiceHeaderTemporary!=null)
				{
					_vessInvoiceHeaderTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail1 = (UserDetailEntity)info.GetValue("_userDetail1", typeof(UserDetailEntity));
				if(_userDetail1!=null)
				{
					_userDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselUser1 = (VesselUserEntity)info.GetValue("_vesselUser1", typeof(VesselUserEntity));
				if(_vesselUser1!=null)
				{
					_vesselUser1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after all related entities are restored, so that field
				// information is rebuilt against the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the resync preperations which are specific to the entity type. Used by Resync</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the related entity it points to, so the navigator
			// never disagrees with the key value.
			switch((VesInvHeaderMemoFieldIndex)fieldIndex)
			{
				case VesInvHeaderMemoFieldIndex.InvId:
					DesetupSyncVessInvoiceHeaderTemporary(true, false);
					break;
				case VesInvHeaderMemoFieldIndex.MntId:
					DesetupSyncMemoNoteType(true, false);
					break;
				// The sender id feeds two relations, to UserDetail and to VesselUser, so both
				// navigators are dropped together.
				case VesInvHeaderMemoFieldIndex.VhmFromUserId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				// The recipient id likewise feeds both UserDetail1 and VesselUser1.
				case VesInvHeaderMemoFieldIndex.VhmToUserId:
					DesetupSyncUserDetail1(true, false);
					DesetupSyncVesselUser1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "MemoNoteType":
					this.MemoNoteType = (MemoNoteTypeEntity)entity;
					break;
				case "VessInvoiceHeaderTemporary":
					this.VessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "UserDetail1":
					this.UserDetail1 = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				case "VesselUser1":
					this.VesselUser1 = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations the entity has for the field with the name passed in, so it has a vertical overview of the relationships of this entity with its related entities, for foreign keys of this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IRelationCollection with the relations which use the field passed in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesInvHeaderMemoEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations the entity has for the field with the name passed in, so it has a vertical overview of the relationships of this entity with its related entities, for foreign keys of this entity.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>IRelationCollection with the relations which use the field passed in.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			
			switch (fieldName)
			{
				case "MemoNoteType":
					toReturn.Add(VesInvHeaderMemoEntity.Relations.MemoNoteTypeEntityUsingMntId);
					break;
				case "VessInvoiceHeaderTemporary":
					toReturn.Add(VesInvHeaderMemoEntity.Relations.VessInvoiceHeaderTemporaryEntityUsingInvId);
					break;
				case "UserDetail":
					toReturn.Add(VesInvHeaderMemoEntity.Relations.UserDetailEntityUsingVhmFromUserId);
					break;
				case "UserDetail1":
					toReturn.Add(VesInvHeaderMemoEntity.Relations.UserDetailEntityUsingVhmToUserId);
					break;
				case "VesselUser":
					toReturn.Add(VesInvHeaderMemoEntity.Relations.VesselUserEntityUsingVhmFromUserId);
					break;
				case "VesselUser1":
					toReturn.Add(VesInvHeaderMemoEntity.Relations.VesselUserEntityUsingVhmToUserId);
					break;
				default:
					break;
			}
			
			return toReturn;
		}
		
		/// <summary>Checks the one way relations, if the parameter is null then it checks all, otherwise a specific property</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if ok, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter is never incremented, so a null property name always defers to the base
			// check.
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					return toReturn > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>This function should only be used from within the relationmanager and custom code from this or derived classes. It will not maintain
		/// bi-directional relationships or do anything else except for setting relatedEntity's fieldName property to the value specified.</remarks>
		/// <param name="relatedEntity">IEntityCore to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					SetupSyncMemoNoteType(relatedEntity);
					break;
				case "VessInvoiceHeaderTemporary":
					SetupSyncVessInvoiceHeaderTemporary(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetail1":
					SetupSyncUserDetail1(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
				case "VesselUser1":
					SetupSyncVesselUser1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <remarks>This function should only be used from within the relationmanager and custom code from this or derived classes. It will not maintain
		/// bi-directional relationships or do anything else except for unsetting relatedEntity's fieldName property, only if it's set to relatedEntity.</remarks>
		/// <param name="relatedEntity">IEntityCore to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "MemoNoteType":
					DesetupSyncMemoNoteType(false, true);
					break;
				case "VessInvoiceHeaderTemporary":
					DesetupSyncVessInvoiceHeaderTemporary(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "UserDetail1":
					DesetupSyncUserDetail1(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				case "VesselUser1":
					DesetupSyncVesselUser1(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references. This list can be used to perform recursive operations e.g. saving the entire object graph.</summary>
		/// <returns>a list of <see cref="IEntity2"/> objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is on the foreign key side of all its relations, so no related entity
			// depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this instance depends on, or in other words, entities referenced by this instance from the FK side of the relation. </summary>
		/// <returns>List of IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All six related entities are listed so that a recursive save writes them before this
			// memo, giving its foreign keys their values first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_memoNoteType!=null)
			{
				toReturn.Add(_memoNoteType);
			}
			if(_vessInvoiceHeaderTemporary!=null)
			{
				toReturn.Add(_vessInvoiceHeaderTemporary);
			}
			if(_userDetail!=null)
			{
				toReturn.Add(_userDetail);
			}
			if(_userDetail1!=null)
			{
				toReturn.Add(_userDetail1);
			}
			if(_vesselUser!=null)
			{
				toReturn.Add(_vesselUser);
			}
			if(_vesselUser1!=null)
			{
				toReturn.Add(_vesselUser1);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities referenced by this instance using a many-to-one or many-to-many relationship.</summary>
		/// <returns>a list of <see cref="IEntityCollection2"/> instances.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		
		#region Custom Serialization code
		/// <summary>Implements the GetObjectData function of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>Used by the .NET framework to perform serialization of this object.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities, so a
				// deleted memo does not carry its graph across the wire.
				info.AddValue("_memoNoteType", (!this.MarkedForDeletion?_memoNoteType:null));
				info.AddValue("_vessInvoiceHeaderTemporary", (!this.MarkedForDeletion?_vessInvoiceHeaderTemporary:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_userDetail1", (!this.MarkedForDeletion?_userDetail1:null));
				info.AddValue("_vesselUser", (!this.MarkedForDeletion?_vesselUser:null));
				info.AddValue("_vesselUser1", (!this.MarkedForDeletion?_vesselUser1:null));
			}

			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>a list of <see cref="IEntityRelation"/> objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesInvHeaderMemoRelations().GetAllRelations();
		}

		/// <summary>Gets the relation information for the related entity 'MemoNoteType'. Used by prefetch path logic.</summary>
		/// <returns>Requested relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMemoNoteType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MemoNoteTypeFields.MntId, null, ComparisonOperator.Equal, this.MntId));
			
			return bucket; 
		}

		/// <summary>Gets the relation information for the related entity 'VessInvoiceHeaderTemporary'. Used by prefetch path logic.</summary>
		/// <returns>Requested relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessInvoiceHeaderTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VessInvoiceHeaderTemporaryFields.InvId, null, ComparisonOperator.Equal, this.InvId));
			
			return bucket; 
		}

		/// <summary>Gets the relation information for the related entity 'UserDetail'. Used by prefetch path logic.</summary>
		/// <returns>Requested relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.VhmFromUserId));
			
			return bucket; 
		}

		/// <summary>Gets the relation information for the related entity 'UserDetail1'. Used by prefetch path logic.</summary>
		/// <returns>Requested relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.VhmToUserId));
			
			return bucket; 
		}

		/// <summary>Gets the relation information for the related entity 'VesselUser'. Used by prefetch path logic.</summary>
		/// <returns>Requested relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.VhmFromUserId));
			
			return bucket; 
		}

		/// <summary>Gets the relation information for the related entity 'VesselUser1'. Used by prefetch path logic.</summary>
		/// <returns>Requested relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.VhmToUserId));
			
			return bucket; 
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory));
		}

		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
				base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns><c>true</c> if [has populated member entity collections]; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines whether this entity has to create member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary with the related entities. The key is the string representation of the entity enum value which represents the entity class of the related entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("MemoNoteType", _memoNoteType);
			toReturn.Add("VessInvoiceHeaderTemporary", _vessInvoiceHeaderTemporary);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("UserDetail1", _userDetail1);
			toReturn.Add("VesselUser", _vesselUser);
			toReturn.Add("VesselUser1", _vesselUser1);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _memoNoteType</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMemoNoteType(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing resetFKFields as true clears MntId along with the navigator; a resync from a
			// key change passes false so the newly set key survives.
			base.PerformDesetupSyncRelatedEntity(_memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, signalRelatedEntity, "VesInvHeaderMemos", resetFKFields, new int[] {  (int)VesInvHeaderMemoFieldIndex.MntId } );
			_memoNoteType = null;
		}

		/// <summary>setups the sync logic for member _memoNoteType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMemoNoteType(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids detaching and reattaching
			// the property change handler.
			if(_memoNoteType==relatedEntity)
			{
				return;
			}		
			// The old entity is detached and signalled first, so it drops this memo from its
			// VesInvHeaderMemos collection before the new one is attached.
			DesetupSyncMemoNoteType(true, true);
			_memoNoteType = (MemoNoteTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _memoNoteType, new PropertyChangedEventHandler( OnMemoNoteTypePropertyChanged ), "MemoNoteType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.MemoNoteTypeEntityUsingMntIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which occurs when this entity's related entity's properties change</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnMemoNoteTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessInvoiceHeaderTemporary</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessInvoiceHeaderTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnVessInvoiceHeaderTemporaryPropertyChanged ), "VessInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.VessInvoiceHeaderTemporaryEntityUsingInvIdStatic, true, signalRelatedEntity, "VesInvHeaderMemos", resetFKFields, new int[] {  (int)VesInvHeaderMemoFieldIndex.InvId } );
			_vessInvoiceHeaderTemporary = null;
		}

		/// <summary>setups the sync logic for member _vessInvoiceHeaderTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessInvoiceHeaderTemporary(IEntityCore relatedEntity)
		{
			if(_vessInvoiceHeaderTemporary==relatedEntity)
			{
				return;
			}		
			DesetupSyncVessInvoiceHeaderTemporary(true, true);
			_vessInvoiceHeaderTemporary = (VessInvoiceHeaderTemporaryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessInvoiceHeaderTemporary, new PropertyChangedEventHandler( OnVessInvoiceHeaderTemporaryPropertyChanged ), "VessInvoiceHeaderTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.VessInvoiceHeaderTemporaryEntityUsingInvIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which occurs when this entity's related entity's properties change</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVessInvoiceHeaderTemporaryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.UserDetailEntityUsingVhmFromUserIdStatic, true, signalRelatedEntity, "VesInvHeaderMemos", resetFKFields, new int[] {  (int)VesInvHeaderMemoFieldIndex.VhmFromUserId } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetail(true, true);
			_userDetail = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.UserDetailEntityUsingVhmFromUserIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which occurs when this entity's related entity's properties change</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _userDetail1</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The recipient relations use the VesInvHeaderMemos1 collection on the user side,
			// keeping them apart from the sender relations that use VesInvHeaderMemos.
			base.PerformDesetupSyncRelatedEntity(_userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.UserDetailEntityUsingVhmToUserIdStatic, true, signalRelatedEntity, "VesInvHeaderMemos1", resetFKFields, new int[] {  (int)VesInvHeaderMemoFieldIndex.VhmToUserId } );
			_userDetail1 = null;
		}

		/// <summary>setups the sync logic for member _userDetail1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail1(IEntityCore relatedEntity)
		{
			if(_userDetail1==relatedEntity)
			{
				return;
			}		
			DesetupSyncUserDetail1(true, true);
			_userDetail1 = (UserDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userDetail1, new PropertyChangedEventHandler( OnUserDetail1PropertyChanged ), "UserDetail1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.UserDetailEntityUsingVhmToUserIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which occurs when this entity's related entity's properties change</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnUserDetail1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.VesselUserEntityUsingVhmFromUserIdStatic, true, signalRelatedEntity, "VesInvHeaderMemos", resetFKFields, new int[] {  (int)VesInvHeaderMemoFieldIndex.VhmFromUserId } );
			_vesselUser = null;
		}

		/// <summary>setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser==relatedEntity)
			{
				return;
			}		
			DesetupSyncVesselUser(true, true);
			_vesselUser = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselUser, new PropertyChangedEventHandler( OnVesselUserPropertyChanged ), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.VesselUserEntityUsingVhmFromUserIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which occurs when this entity's related entity's properties change</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vesselUser1</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser1(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselUser1, new PropertyChangedEventHandler( OnVesselUser1PropertyChanged ), "VesselUser1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.VesselUserEntityUsingVhmToUserIdStatic, true, signalRelatedEntity, "VesInvHeaderMemos1", resetFKFields, new int[] {  (int)VesInvHeaderMemoFieldIndex.VhmToUserId } );
			_vesselUser1 = null;
		}

		/// <summary>setups the sync logic for member _vesselUser1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser1(IEntityCore relatedEntity)
		{
			if(_vesselUser1==relatedEntity)
			{
				return;
			}		
			DesetupSyncVesselUser1(true, true);
			_vesselUser1 = (VesselUserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselUser1, new PropertyChangedEventHandler( OnVesselUser1PropertyChanged ), "VesselUser1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesInvHeaderMemoRelations.VesselUserEntityUsingVhmToUserIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which occurs when this entity's related entity's properties change</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselUser1PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesInvHeaderMemoEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fetched fields collection is used as is; only a brand-new entity gets freshly
			// created fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		#region Included code
		#endregion

		
		/// <summary>Gets the relations this entity has, which aren't specified as lists. This are all 1:1 and M:1 relations. </summary>
		public static VesInvHeaderMemoRelations Relations
		{
			// A new relations object is built on every access, so callers should not depend on
			// getting the same instance each time.
			get	{ return new VesInvHeaderMemoRelations(); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'MemoNoteType' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMemoNoteType
		{
			get
			{
				// Indexing element 0 relies on GetRelationsForField returning exactly one relation
				// for this name; a misspelled name returns an empty collection and throws here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MemoNoteTypeEntityFactory))), (IEntityRelation)GetRelationsForField("MemoNoteType")[0], (int)DAL.EntityType.VesInvHeaderMemoEntity, (int)DAL.EntityType.MemoNoteTypeEntity, 0, null, null, null, null, "MemoNoteType", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VessInvoiceHeaderTemporary' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporary
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))), (IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporary")[0], (int)DAL.EntityType.VesInvHeaderMemoEntity, (int)DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporary", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)DAL.EntityType.VesInvHeaderMemoEntity, (int)DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'UserDetail' (through UserDetail1) for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserDetail1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail1")[0], (int)DAL.EntityType.VesInvHeaderMemoEntity, (int)DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail1", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselUser' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser")[0], (int)DAL.EntityType.VesInvHeaderMemoEntity, (int)DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselUser' (through VesselUser1) for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesselUser1
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))), (IEntityRelation)GetRelationsForField("VesselUser1")[0], (int)DAL.EntityType.VesInvHeaderMemoEntity, (int)DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser1", RelationType.ManyToOne);
			}
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesInvHeaderMemoEntity.CustomProperties; }
		}
		
		/// <summary>Gets the field custom properties for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the field custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return VesInvHeaderMemoEntity.FieldsCustomProperties;}
		}

		/// <summary>The InvId property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."InvID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String InvId
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.InvId, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.InvId, value); }
		}

		/// <summary>The MntId property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."mntid".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String MntId
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.MntId, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.MntId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesInvHeaderMemoFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.Rowguid, value); }
		}

		/// <summary>The VhmDateEntered property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_DateEntered".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime VhmDateEntered
		{
			get { return (System.DateTime)GetValue((int)VesInvHeaderMemoFieldIndex.VhmDateEntered, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmDateEntered, value); }
		}

		/// <summary>The VhmFromUserId property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_FromUserID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VhmFromUserId
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.VhmFromUserId, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmFromUserId, value); }
		}

		/// <summary>The VhmId property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VhmId
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.VhmId, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmId, value); }
		}

		/// <summary>The VhmMessage property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_Message".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VhmMessage
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.VhmMessage, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmMessage, value); }
		}

		/// <summary>The VhmReplied property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_Replied".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Boolean> VhmReplied
		{
			// Unlike the other getters this one passes false, so a database null comes back as
			// null instead of a default value.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesInvHeaderMemoFieldIndex.VhmReplied, false); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmReplied, value); }
		}

		/// <summary>The VhmTitle property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_Title".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VhmTitle
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.VhmTitle, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmTitle, value); }
		}

		/// <summary>The VhmToUserId property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_ToUserID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VhmToUserId
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.VhmToUserId, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmToUserId, value); }
		}

		/// <summary>The VhmUpdatedBy property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VhmUpdatedBy
		{
			get { return (System.String)GetValue((int)VesInvHeaderMemoFieldIndex.VhmUpdatedBy, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmUpdatedBy, value); }
		}

		/// <summary>The VhmUpdatedOn property of the Entity VesInvHeaderMemo<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VESInvHeaderMemo"."VHM_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime VhmUpdatedOn
		{
			// The column is nullable but the property is a non-nullable DateTime, so a null column
			// reads back as a default value, not as null.
			get { return (System.DateTime)GetValue((int)VesInvHeaderMemoFieldIndex.VhmUpdatedOn, true); }
			set	{ SetValue((int)VesInvHeaderMemoFieldIndex.VhmUpdatedOn, value); }
		}
		/// <summary>Gets / sets related entity of type 'MemoNoteTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual MemoNoteTypeEntity MemoNoteType
		{
			get { return _memoNoteType; }
			// During deserialization the navigator is wired directly, because the full relation
			// logic would otherwise act on a half-built graph.
			set { if(this.IsDeserializing) { SetupSyncMemoNoteType(value);} else {
				SetSingleRelatedEntityNavigator(value, "VesInvHeaderMemos", "MemoNoteType", _memoNoteType, true);
				}}
		}

		/// <summary>Gets / sets related entity of type 'VessInvoiceHeaderTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VessInvoiceHeaderTemporaryEntity VessInvoiceHeaderTemporary
		{
			get { return _vessInvoiceHeaderTemporary; }
			set { if(this.IsDeserializing) { SetupSyncVessInvoiceHeaderTemporary(value);} else {
				SetSingleRelatedEntityNavigator(value, "VesInvHeaderMemos", "VessInvoiceHeaderTemporary", _vessInvoiceHeaderTemporary, true);
				}}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "VesInvHeaderMemos", "UserDetail", _userDetail, true);
				}}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail1
		{
			get { return _userDetail1; }
			set { if(this.IsDeserializing) { SetupSyncUserDetail1(value);} else {
				// The 1 suffix marks the recipient side and pairs with the VesInvHeaderMemos1
				// collection on UserDetailEntity.
				SetSingleRelatedEntityNavigator(value, "VesInvHeaderMemos1", "UserDetail1", _userDetail1, true);
				}}
		}

		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get { return _vesselUser; }
			set { if(this.IsDeserializing) { SetupSyncVesselUser(value);} else {
				SetSingleRelatedEntityNavigator(value, "VesInvHeaderMemos", "VesselUser", _vesselUser, true);
				}}
		}

		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser1
		{
			get { return _vesselUser1; }
			set { if(this.IsDeserializing) { SetupSyncVesselUser1(value);} else {
				SetSingleRelatedEntityNavigator(value, "VesInvHeaderMemos1", "VesselUser1", _vesselUser1, true);
				}}
		}



	
		/// <summary>Returns the InheritanceHierarchyType value that indicates what role this entity class instance has in its inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Returns the corresponding EntityType value for this entity object</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInvHeaderMemoEntity; } }
		
		/// <summary> method called from the constructor</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();


		}
		
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom-property table, so lookups by a known field name
			// never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmDateEntered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmFromUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmMessage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmReplied", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmToUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VhmUpdatedOn", fieldHashtable);
		}
		#endregion

		#region Entity Changed Windows Event support
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Entity is valid flag indicating IsValidEntity status.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// outcome does not notify listeners again.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Runs every registered rule and records a field error for each non-empty message; the
		/// result also counts errors already set elsewhere, such as through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis() 
		{
			// With no rules registered, the outcome depends only on errors already recorded on the
			// entity.
			foreach (var item in _validationRules)
			{
				var result = item.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so a field stays in error after
					// its rule passes until something else resets it.
					SetEntityFieldError(item.Key, result, false);
					// Raising PropertyChanged for the field lets bound UI controls refresh their
					// error display.
					OnPropertyChanged(item.Key);
				}
			}

			// Both a null and an empty error collection count as valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		#endregion

		#region Auditing

		/// <summary>
		/// Stamps audit fields by name suffix rather than by fixed field, so any field ending in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled; on this entity only VhmUpdatedBy
		/// and VhmUpdatedOn match.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved once per save from the service locator; a missing registration throws
			// before any field is changed.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for new entities, so an update never alters who
				// or when a row was first created.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing value in place rather than
						// clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; created and updated stamps
						// are taken in separate calls and can differ slightly on an insert.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on both insert and update.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Bypasses the auto auditing mechanism on the VesInvHeaderMemoEntity.ByPassAutoAuditing = true
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

		#region Pre-Save Event Overrides
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first so that any work it does precedes auditing, validation and
			// key generation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing lets a caller preserve audit values it has set itself,
			// for example during data migration; otherwise every save overwrites them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after auditing so that rules see the stamped UpdatedBy and UpdatedOn
			// values, and before key generation so that a key is never produced for a memo that is
			// rejected.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null even when validation failed, in which
				// case the exception carries only the header text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(pair.Value);
					}
				}
				// Throwing here aborts the save; the message lists every per-field error, each on
				// its own line, after a fixed header.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}


			// Only a new entity whose single primary key is a string and still null gets a
			// generated key; a caller-supplied VhmId (for example through the vhmId constructor)
			// is kept as is, and composite or non-string keys are never touched here.
			if (this.IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time, so
							// a container must be configured before the first insert of a memo
							// that lacks a key.
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows its standard
							// identifier scheme; when it says no, the key stays null and the save
							// proceeds with a null primary key.
							if (  primaryKeyGenerator.IsEvraToStandardIdentifier(this) )
							{
								var primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
							
						}
					}
				}
			}
			
		}
		#endregion

		#region Partial Methods
		/// <summary>
		/// Sets the field error of the related entities to the status specified in the GUI
		/// </summary>
		/// <param name="fieldname">The fieldname of the entity on which the status must be set</param>
		/// <param name="result">The status of the GUI</param>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
	        // Lets a UI mark a field invalid from outside; the error then blocks saving through
	        // ValidateThis until it is cleared.
	        this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
	    }

		public static class MemberNames
		{
			public static readonly string MemoNoteType = "MemoNoteType";
			public static readonly string VessInvoiceHeaderTemporary = "VessInvoiceHeaderTemporary";
			public static readonly string UserDetail = "UserDetail";
			public static readonly string UserDetail1 = "UserDetail1";
			public static readonly string VesselUser = "VesselUser";
			public static readonly string VesselUser1 = "VesselUser1";
		}
		#endregion
	}
}
