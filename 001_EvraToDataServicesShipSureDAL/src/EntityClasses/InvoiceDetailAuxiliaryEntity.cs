using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityCode
	/// <summary>
	/// Entity class which represents the entity 'InvoiceDetailAuxiliary'.
	/// </summary>
	[Serializable]
	public class InvoiceDetailAuxiliaryEntity : CommonEntityBase
	{
	    public override InvoiceDetailAuxiliaryEntity CopyToNewEntity<InvoiceDetailAuxiliaryEntity>()
	    {
            var newEntity = Activator.CreateInstance<InvoiceDetailAuxiliaryEntity>();

            foreach (var field in this.Fields.Where(f => f.Name != "Rowguid"))
            {
                newEntity.Fields[field.Name].CurrentValue = field.CurrentValue;
            }
            return newEntity;
	    }
		// __LLBLGENPRO_USER_CODE_REGION_END
		private InvoiceDetailTemporaryEntity _invoiceDetailTemporary;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;
		// ___CLASSCODE BEGIN
		/// <summary>Static ctor</summary>
		static InvoiceDetailAuxiliaryEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <inheritdoc />
		public InvoiceDetailAuxiliaryEntity():base("InvoiceDetailAuxiliaryEntity")
		{
			InitClassEmpty(null, null);

        }


        /// <inheritdoc />
		public InvoiceDetailAuxiliaryEntity(IEntityFields2 fields):base("InvoiceDetailAuxiliaryEntity")
		{
			InitClassEmpty(null, fields);

        }

		/// <inheritdoc />
		public InvoiceDetailAuxiliaryEntity(IValidator validator):base("InvoiceDetailAuxiliaryEntity")
		{
			InitClassEmpty(validator, null);

        }
				
		/// <inheritdoc />
		public InvoiceDetailAuxiliaryEntity(System.Guid rowguid):base("InvoiceDetailAuxiliaryEntity")
		{
			InitClassEmpty(null, null);
			this.Rowguid = rowguid;
		}

				
		/// <inheritdoc />
		public InvoiceDetailAuxiliaryEntity(System.Guid rowguid, IValidator validator) : base("InvoiceDetailAuxiliaryEntity")
		{
			InitClassEmpty(validator, null);
			this.Rowguid = rowguid;
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceDetailAuxiliaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            _validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_invoiceDetailTemporary = (InvoiceDetailTemporaryEntity)info.GetValue("_invoiceDetailTemporary", typeof(InvoiceDetailTemporaryEntity));
				if(_invoiceDetailTemporary!=null)
				{
					_invoiceDetailTemporary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field of this entity is changed via its corresponding FK property .</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceDetailAuxiliaryFieldIndex)fieldIndex)
			{
				case InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid:
					DesetupSyncInvoiceDetailTemporary(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a related entity property based on the passed in property name. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "InvoiceDetailTemporary":
					this.InvoiceDetailTemporary = (InvoiceDetailTemporaryEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets a Relations collection with the relations which apply for the field passed in, and where the other end has this entity's type. </summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "InvoiceDetailTemporary":
					toReturn.Add(InvoiceDetailAuxiliaryEntity.Relations.InvoiceDetailTemporaryEntityUsingInvdetailRowguid);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check for being one way / single sided</param>
		/// <returns>true if the relation is single sided / one way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as a property or collection entry </param>
		/// <param name="fieldName">Name of the field which has to be used to set this property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "InvoiceDetailTemporary":
					SetupSyncInvoiceDetailTemporary(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property/collection which is related to the passed in field name. </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the field which has to be used to unset this property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified, otherwise it will not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "InvoiceDetailTemporary":
					DesetupSyncInvoiceDetailTemporary(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references stored as field name and entity pairs.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities stored in 1:1 relations. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_invoiceDetailTemporary!=null)
			{
				toReturn.Add(_invoiceDetailTemporary);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities stored in 1:n relations. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Performs the serialization of this entity object. </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_invoiceDetailTemporary", (!this.MarkedForDeletion?_invoiceDetailTemporary:null));
			}
			

			base.GetObjectData(info, context);			
		}
		
		/// <summary>This function constructs a filter (predicateexpression) for the selfservicing uniqueconstraint named 'UcInvdetailRowguid'.</summary>
		/// <returns>Ready to use IPredicateExpression to use in a FetchUsingUCs() call in a DataAccessAdapter or as part of an SelfServicing fetch in an EntityCollection</returns>
		public IPredicateExpression ConstructFilterForUCInvdetailRowguid()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(InvoiceDetailAuxiliaryFields.InvdetailRowguid == this.Fields.GetCurrentValue((int)InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid));
			return filter;
		}
		
		/// <summary>Gets all relations of the InvoiceDetailAuxiliaryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceDetailAuxiliaryRelations().GetAllRelations();
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the InvoiceDetailTemporaryEntity relation</summary>
		public virtual IRelationPredicateBucket GetRelationInfoInvoiceDetailTemporary()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfo_InvoiceDetailTemporary
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(InvoiceDetailTemporaryFields.Rowguid, null, ComparisonOperator.Equal, this.InvdetailRowguid));
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}
	
		/// <summary> Creates a new IEntityFactory2 object which is capable of creating  instances of the entity this entity collection collects. </summary>
		/// <returns>Entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailAuxiliaryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

#if !CF
		/// <summary>
		/// InitClassMembers which will be called when the class is initialized using Starter constructor(s) or during deserialization. Add any custom member initialization code which has to be executed based on the type of constructor used to instantiate
		/// the class. 
		/// </summary>
		private void InitClassMembers()
		{
            this.PerformDependencyInjection();

			OnInitClassMembersComplete();
        }
#endif

		/// <summary>Removes the sync logic for member _invoiceDetailTemporary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDetailTemporary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _invoiceDetailTemporary, new PropertyChangedEventHandler( OnInvoiceDetailTemporaryPropertyChanged ), "InvoiceDetailTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailAuxiliaryRelations.InvoiceDetailTemporaryEntityUsingInvdetailRowguidStatic, true, signalRelatedEntity, "InvoiceDetailAuxiliary", resetFKFields, new int[] { (int)InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid } );
			_invoiceDetailTemporary = null;
		}

		/// <summary>Sets the sync logic for member _invoiceDetailTemporary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDetailTemporary(IEntityCore relatedEntity)
		{
			if(_invoiceDetailTemporary!=relatedEntity)
			{		
				DesetupSyncInvoiceDetailTemporary(true, true);
				_invoiceDetailTemporary = (InvoiceDetailTemporaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _invoiceDetailTemporary, new PropertyChangedEventHandler( OnInvoiceDetailTemporaryPropertyChanged ), "InvoiceDetailTemporary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceDetailAuxiliaryRelations.InvoiceDetailTemporaryEntityUsingInvdetailRowguidStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded downwards to this entity from a related entity. It will handle INotifyPropertyChanged.PropertyChanged events
		/// for properties like Employee.LastName, so when LastName is changed in a fetched Employee instance related to an instance of this entity, this handler will be invoked
		/// to be able to respond to that change, which is forwarded by the Employee instance.</summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event args object containing name of the property which changed.</param>
		private void OnInvoiceDetailTemporaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			

		


			OnInitialized();
		}
		
		/// <summary> Gets related data</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("InvoiceDetailTemporary", _invoiceDetailTemporary);
			return toReturn;
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceDetailAuxiliaryRelations Relations
		{
			get	{ return new InvoiceDetailAuxiliaryRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDetailTemporary' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathInvoiceDetailTemporary
		{ 
			get { return new PrefetchPathElement2( new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection( EntityFactoryCache2.GetEntityFactory(typeof(InvoiceDetailTemporaryEntityFactory)) ), (IEntityRelation)GetRelationsForField("InvoiceDetailTemporary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailAuxiliaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailTemporaryEntity, 0, null, null, null, null, "InvoiceDetailTemporary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuoShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxGen3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndAuxVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndClaims", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHfmc1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndHfmc3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndNationality", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndRank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndSeasonal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVatable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IndVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvdetailRowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceDetailAuxiliaryEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceDetailAuxiliaryEntity.FieldsCustomProperties;}
		}
#endregion

		#region Custom Properties

		/// <summary> The AuoShortCode property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String AuoShortCode
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.AuoShortCode, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.AuoShortCode, value);}
		}
		/// <summary> The IndAuxGen1 property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndAuxGen1
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen1, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen1, value);}
		}
		/// <summary> The IndAuxGen2 property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndAuxGen2
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen2, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen2, value);}
		}
		/// <summary> The IndAuxGen3 property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndAuxGen3
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen3, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxGen3, value);}
		}
		/// <summary> The IndAuxVessel property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndAuxVessel
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxVessel, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndAuxVessel, value);}
		}
		/// <summary> The IndClaims property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndClaims
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndClaims, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndClaims, value);}
		}
		/// <summary> The IndHfmc1 property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndHfmc1
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndHfmc1, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndHfmc1, value);}
		}
		/// <summary> The IndHfmc3 property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndHfmc3
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndHfmc3, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndHfmc3, value);}
		}
		/// <summary> The IndNationality property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndNationality
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndNationality, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndNationality, value);}
		}
		/// <summary> The IndRank property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndRank
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndRank, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndRank, value);}
		}
		/// <summary> The IndSeasonal property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndSeasonal
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndSeasonal, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndSeasonal, value);}
		}
		/// <summary> The IndVatable property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual Nullable<System.Byte> IndVatable
		{
			get { return (Nullable<System.Byte>)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndVatable, false); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndVatable, value);}
		}
		/// <summary> The IndVessel property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.String IndVessel
		{
			get { return (System.String)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndVessel, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.IndVessel, value);}
		}
		/// <summary> The InvdetailRowguid property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.Guid InvdetailRowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.InvdetailRowguid, value);}
		}
		/// <summary> The Rowguid property of the Entity InvoiceDetailAuxiliary<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceDetailAuxiliaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceDetailAuxiliaryFieldIndex.Rowguid, value);}
		}

		/// <summary> Gets / sets related entity of type 'InvoiceDetailTemporaryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual InvoiceDetailTemporaryEntity InvoiceDetailTemporary
		{
			get { return _invoiceDetailTemporary; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInvoiceDetailTemporary(value);
					CallSetRelatedEntityDuringDeserialization(value, "InvoiceDetailAuxiliary");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_invoiceDetailTemporary != null);
						DesetupSyncInvoiceDetailTemporary(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("InvoiceDetailTemporary");
						}
					}
					else
					{
						if(value!=_invoiceDetailTemporary)
						{
							((IEntityCore)value).SetRelatedEntity(this, "InvoiceDetailAuxiliary");
							SetupSyncInvoiceDetailTemporary(value);
						}
					}
				}
			}
		}


		/// <summary> Gets the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity class is a subclass in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		/// <summary> Returns the value of the hierarchy type discriminator field for this entity</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailAuxiliaryEntity; }
		}
		#endregion


		#region Included Designer code
		
		public event EventHandler ValidationChanged;
		
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			IsValidEntity = DataErrorInfoErrorsPerField == null ||
							DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if (user.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

        public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var validationError in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(validationError.Value);
                    }   
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = generator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }
        }

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

        public static class MemberNames
        {
            public static readonly string InvoiceDetailTemporary = "InvoiceDetailTemporary";
        }
		#endregion
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


    }
}
