using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TimeTransferRawAudit'.<br/><br/></summary>
	[Serializable]
	public class TimeTransferRawAuditEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static TimeTransferRawAuditEntity()
		{
			// This runs once per AppDomain before the first instance is built, so the static
			// dictionaries are shared by all instances. A change made through
			// FieldsCustomProperties or CustomProperties is seen by every instance.
			SetupCustomPropertyHashtables();
		}



		/// <summary>
		/// The rules are keyed by field name. Each rule returns an error message or null/empty.
		/// ValidateThis runs them in dictionary enumeration order.
		/// </summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public TimeTransferRawAuditEntity() : base("TimeTransferRawAuditEntity")
		{
			// A new entity gets freshly created fields and no validator.
			InitClassEmpty(null, null);
		}
			
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TimeTransferRawAuditEntity(IEntityFields2 fields) : base("TimeTransferRawAuditEntity")
		{
			// When fields is null, InitClassEmpty falls back to CreateFields, so passing null
			// behaves like the parameterless constructor.
			InitClassEmpty(null, fields);
		}
			
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TimeTransferRawAuditEntity</param>
		public TimeTransferRawAuditEntity(IValidator validator) : base("TimeTransferRawAuditEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="invoiceNo">PK value for TimeTransferRawAudit which data should be fetched into this TimeTransferRawAudit object</param>
		/// <param name="updateDate">PK value for TimeTransferRawAudit which data should be fetched into this TimeTransferRawAudit object</param>
		public TimeTransferRawAuditEntity(System.String invoiceNo, System.DateTime updateDate) : base("TimeTransferRawAuditEntity")
		{
			// The fields must exist before the key values can be assigned, so initialisation has
			// to come first.
			InitClassEmpty(null, null);
			// This only sets the values on a new entity. It does not load anything from the
			// database by itself.
			this.InvoiceNo = invoiceNo;
			this.UpdateDate = updateDate;
		}

		/// <summary> CTor</summary>
		/// <param name="invoiceNo">PK value for TimeTransferRawAudit which data should be fetched into this TimeTransferRawAudit object</param>
		/// <param name="updateDate">PK value for TimeTransferRawAudit which data should be fetched into this TimeTransferRawAudit object</param>
		/// <param name="validator">The custom validator object for this TimeTransferRawAuditEntity</param>
		public TimeTransferRawAuditEntity(System.String invoiceNo, System.DateTime updateDate, IValidator validator) : base("TimeTransferRawAuditEntity")
		{
			InitClassEmpty(validator, null);
			this.InvoiceNo = invoiceNo;
			this.UpdateDate = updateDate;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TimeTransferRawAuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
			// Under Fast serialization optimization the fixup is skipped. Under any other setting
			// the field info is reattached after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)		
		{
			switch(propertyName)
			{
				default:
					// This entity has no mapped relations, so every name falls through to the
					// generic handler.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with a certain FieldName. This method is used for deprecated fieldnames.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Empty RelationCollection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return TimeTransferRawAuditEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has with a certain FieldName.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Empty RelationCollection</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				default:
					// This entity has no relations for any field name, so an empty collection is
					// always returned.
					return relations;
			}
		}

		/// <summary>Returns true if the propertyname specified is one of the one way related entity properties, so a call will be made to OnSetRelatedEntityProperty. Override in derived classes, otherwise it will return false always.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int relationIndex = 0;
			switch(propertyName)
			{
				default:
					// relationIndex is never raised above zero, so the answer always comes from
					// the base class.
					return (relationIndex > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity to the parameter passed. It will set it directly on the member variable if it's a 1:1 relation, or add it to the collection if it's a 1:n relation. It will also set itself onto the related entity.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field, which is mapped onto a property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					// No relations are mapped, so the call is ignored for any field name.
					return;
			}
		}
		
		/// <summary>Unsets the related entity currently pointed to by this entity as the property USED to be. For example, on a OneToMany relation, the related entity currently has this entity as its relation (the relation is dependent on the FK), and it will be set to null on the related entity. The opposite will happen for a ManyToOne (propery not mapped), in which case this entity is the one in a ManyToOne where the relation is dependent on the FK on this entity</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname of the property which the releated entity is mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">If true and the fieldName represents a many-to-one relation, the currently associated entity will be also updated to reflect the disassociation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					// No relations are mapped, so the call is ignored for any field name.
					return;
			}
		}
		
		/// <summary>Gets a collection of all related entities (of depth 1) which are depending on an FK in an instance of this entity.</summary>
		/// <returns>A list of all depending related entity instances</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty, because the entity has no related entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all related entities (of depth 1) which are depended up on by an instance of this entity.</summary>
		/// <returns>A list of all dependent related entity instances</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a collection of all related entity collections (of depth 1) which have their FK's in an instance of this entity.</summary>
		/// <returns>A list of all related entity collections</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The branch is intentionally empty. This entity has no related members to write in
			// either mode, so only the base data is serialised.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all entity relations for this entity, including those of potential subtypes (if this entity in an inheritance hierarchy).</summary>
		/// <returns>A list of all entity relations for this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new TimeTransferRawAuditRelations().GetAllRelations();
		}


		/// <summary>Creates the Factory for this entity</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so repeated calls return the same instance
			// for this type.
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TimeTransferRawAuditEntityFactory));
		}

		/// <summary>Adds the member collections to queue for deferred execution.</summary>
		/// <param name="collectionsQueue">The collections queue for deferred execution.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the multiple member collections queue for deferred execution.</summary>
		/// <param name="collectionsQueue">The collections queue for deferred execution.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for deferred execution.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue );
		}

		/// <summary>Gets the related data.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level dictionary stays empty. Each field gets its own empty dictionary,
			// keyed by its property name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys here must match the property names exactly. Dictionary.Add throws on a
			// duplicate, which would fail the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("Aptype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Aux3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cnote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Comparator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Cussupp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppAccountValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CussuppValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Department", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Document", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FileName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Freight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LineVat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingAccountValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostingEntityValid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Process", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Row", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SsOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupOrdNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TaskCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Treference", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Ttype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdateDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpDateType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UploadDate", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TimeTransferRawAuditEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before the validator and before member initialisation, because
			// both of those may read the fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after the fields and validator are in place, so injected
			// members can use them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>The hashes returned by this method are meant to be for read operations only. They are used e.g. by report engines to get more information about the fields of the entity.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This returns the shared static instance itself, not a copy.
			get { return _fieldsCustomProperties; }
		}


		/// <summary>Gets / sets the value of the type field 'Aptype'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Aptype".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Aptype
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Aptype, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Aptype, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Aux2'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Aux2".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Aux2
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Aux2, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Aux2, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Aux3'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Aux3".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Aux3
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Aux3, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Aux3, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Cnote'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Cnote".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> Cnote
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.Cnote, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Cnote, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Comparator'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Comparator".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> Comparator
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.Comparator, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Comparator, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Currency'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Currency".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Currency, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Currency, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Cussupp'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Cussupp".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Cussupp
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Cussupp, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Cussupp, value); }
		}

		/// <summary>Gets / sets the value of the type field 'CussuppAccount'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."CussuppAccount".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CussuppAccount
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.CussuppAccount, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.CussuppAccount, value); }
		}

		/// <summary>Gets / sets the value of the type field 'CussuppAccountValid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."CussuppAccountValid".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> CussuppAccountValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.CussuppAccountValid, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.CussuppAccountValid, value); }
		}

		/// <summary>Gets / sets the value of the type field 'CussuppValid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."CussuppValid".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> CussuppValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.CussuppValid, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.CussuppValid, value); }
		}

		/// <summary>Gets / sets the value of the type field 'CustomerCmpId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."CustomerCmpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String CustomerCmpId
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.CustomerCmpId, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.CustomerCmpId, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Department'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Department".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Department
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Department, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Department, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Document'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Document".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Document
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Document, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Document, value); }
		}

		/// <summary>Gets / sets the value of the type field 'DueDate'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."DueDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> DueDate
		{
			// SmallDateTime columns hold minute precision. Seconds in the assigned value are not
			// kept once the database stores it.
			get { return (Nullable<System.DateTime>)GetValue((int)TimeTransferRawAuditFieldIndex.DueDate, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.DueDate, value); }
		}

		/// <summary>Gets / sets the value of the type field 'FileName'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."FileName".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String FileName
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.FileName, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.FileName, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Freight'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Freight".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> Freight
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.Freight, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Freight, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Id'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Id
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Id, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Id, value); }
		}

		/// <summary>Gets / sets the value of the type field 'InhId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."InhId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String InhId
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.InhId, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.InhId, value); }
		}

		/// <summary>Gets / sets the value of the type field 'InvoiceDate'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."InvoiceDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> InvoiceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TimeTransferRawAuditFieldIndex.InvoiceDate, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.InvoiceDate, value); }
		}

		/// <summary>Gets / sets the value of the type field 'InvoiceNo'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."InvoiceNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String InvoiceNo
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.InvoiceNo, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.InvoiceNo, value); }
		}

		/// <summary>Gets / sets the value of the type field 'InvText'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."InvText".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String InvText
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.InvText, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.InvText, value); }
		}

		/// <summary>Gets / sets the value of the type field 'InvType'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."InvType".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String InvType
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.InvType, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.InvType, value); }
		}

		/// <summary>Gets / sets the value of the type field 'LineText'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."LineText".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String LineText
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.LineText, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.LineText, value); }
		}

		/// <summary>Gets / sets the value of the type field 'LineValue'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."LineValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 19, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> LineValue
		{
			// Decimal(19,6) allows up to 13 digits before the point and 6 after. For example,
			// 1234.5678905 keeps only 6 decimal places when stored.
			get { return (Nullable<System.Decimal>)GetValue((int)TimeTransferRawAuditFieldIndex.LineValue, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.LineValue, value); }
		}

		/// <summary>Gets / sets the value of the type field 'LineVat'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."LineVat".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 19, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> LineVat
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TimeTransferRawAuditFieldIndex.LineVat, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.LineVat, value); }
		}

		/// <summary>Gets / sets the value of the type field 'OrderNo'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."OrderNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String OrderNo
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.OrderNo, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.OrderNo, value); }
		}

		/// <summary>Gets / sets the value of the type field 'PostingAccount'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."PostingAccount".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String PostingAccount
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.PostingAccount, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.PostingAccount, value); }
		}

		/// <summary>Gets / sets the value of the type field 'PostingAccountValid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."PostingAccountValid".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> PostingAccountValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.PostingAccountValid, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.PostingAccountValid, value); }
		}

		/// <summary>Gets / sets the value of the type field 'PostingCmpId'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."PostingCmpId".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String PostingCmpId
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.PostingCmpId, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.PostingCmpId, value); }
		}

		/// <summary>Gets / sets the value of the type field 'PostingEntity'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."PostingEntity".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String PostingEntity
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.PostingEntity, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.PostingEntity, value); }
		}

		/// <summary>Gets / sets the value of the type field 'PostingEntityValid'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."PostingEntityValid".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> PostingEntityValid
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.PostingEntityValid, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.PostingEntityValid, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Process'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Process".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 5, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Int16> Process
		{
			get { return (Nullable<System.Int16>)GetValue((int)TimeTransferRawAuditFieldIndex.Process, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Process, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Row'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Row".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 13, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.Decimal Row
		{
			// Row is exposed as a non-nullable decimal. When the field value is null, the getter
			// asks for the type default, so the property returns 0.
			get { return (System.Decimal)GetValue((int)TimeTransferRawAuditFieldIndex.Row, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Row, value); }
		}

		/// <summary>Gets / sets the value of the type field 'ServiceDate'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."ServiceDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String ServiceDate
		{
			// ServiceDate is stored as a string, not a date, so no date parsing or range check
			// happens here.
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.ServiceDate, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.ServiceDate, value); }
		}

		/// <summary>Gets / sets the value of the type field 'SsOrder'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."SsOrder".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String SsOrder
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.SsOrder, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.SsOrder, value); }
		}

		/// <summary>Gets / sets the value of the type field 'SupOrdNo'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."SupOrdNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String SupOrdNo
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.SupOrdNo, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.SupOrdNo, value); }
		}

		/// <summary>Gets / sets the value of the type field 'TaskCode'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."TaskCode".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String TaskCode
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.TaskCode, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.TaskCode, value); }
		}

		/// <summary>Gets / sets the value of the type field 'TotalValue'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."TotalValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): Decimal, 19, 6, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.Decimal> TotalValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)TimeTransferRawAuditFieldIndex.TotalValue, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.TotalValue, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Treference'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Treference".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Treference
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Treference, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Treference, value); }
		}

		/// <summary>Gets / sets the value of the type field 'Ttype'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."Ttype".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String Ttype
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.Ttype, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.Ttype, value); }
		}

		/// <summary>Gets / sets the value of the type field 'UpdateDate'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."UpdateDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): False, False</remarks>
		public virtual System.DateTime UpdateDate
		{
			// UpdateDate is the only non-nullable column. The getter asks for the type default
			// when the value is unset, so an unset value reads back as DateTime.MinValue.
			get { return (System.DateTime)GetValue((int)TimeTransferRawAuditFieldIndex.UpdateDate, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.UpdateDate, value); }
		}

		/// <summary>Gets / sets the value of the type field 'UpDateType'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."UpDateType".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String UpDateType
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.UpDateType, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.UpDateType, value); }
		}

		/// <summary>Gets / sets the value of the type field 'UploadBy'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."UploadBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): String, 0, 0, 12500.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual System.String UploadBy
		{
			get { return (System.String)GetValue((int)TimeTransferRawAuditFieldIndex.UploadBy, true); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.UploadBy, value); }
		}

		/// <summary>Gets / sets the value of the type field 'UploadDate'.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TimeTransferRawAudit"."UploadDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallDateTime, 16, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is readonly): True, False</remarks>
		public virtual Nullable<System.DateTime> UploadDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)TimeTransferRawAuditFieldIndex.UploadDate, false); }
			set	{ SetValue((int)TimeTransferRawAuditFieldIndex.UploadDate, value); }
		}



		/// <summary> Gets the inheritance hierarchy type for this entity.</summary>
		/// <remarks> Mainly used in projections which project a hierarchy onto a flat model. </remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}	}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static TimeTransferRawAuditRelations Relations { get { return new TimeTransferRawAuditRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Means unique entity ID type and value. Is in this case an Int32. Implements test per entity type so we can prevent ID's which are from a different type, to be assignable to another type. This is done by looking at the custom properties of the field in the related entity, LLBLGenProEntityTypeValue.</summary>
		/// <remarks>Default value is -1.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TimeTransferRawAuditEntity; } }
		
		/// <summary>Performs the logic which has to be excecuted after initialization of the entity object.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Event which is raised when the entity is validated
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Public property which returns whether this object instance is valid or note
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips. Assigning the same
				// value twice raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance against its validation rules
		/// </summary>
		/// <returns>True if validation success, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules only add errors and never clear one. An error recorded by an earlier failed
			// validation stays until something else removes it, so a later call can still report
			// invalid after the rule passes.
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();

				// A rule signals success by returning null or an empty string. Any other text
				// becomes the error message for the field named by the rule's key.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// The change notification lets bound UI pick up the new error for that field.
					OnPropertyChanged(rule.Key);
				}
			}

			// Validity is judged from all recorded field errors, not just from the rules run here.
			// With no rules and no errors the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

			return IsValidEntity;
		}

		/// <summary>
		/// Sets the audit fields
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the global ServiceLocator on every save. A locator
			// must be configured before any save that is not bypassed, or this call fails.
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix and not by a fixed list. Any field whose name
			// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, whatever its
			// prefix.
			foreach (string fieldname in Fields.GetFieldNames())
			{
				// Created* fields are stamped only while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew)
				{
					// A null UserId leaves the CreatedBy field with whatever value it already had.
					// It does not clear the field.
					if (fieldname.EndsWith("CreatedBy"))
						if (service.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;

					// DateTime.Now is local server time, not UTC.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}

				// Updated* fields are stamped on every non-bypassed save, including the first
				// insert. On an insert, Created* and Updated* therefore hold the same user and
				// near-identical times.
				if (fieldname.EndsWith("UpdatedBy"))
					if (service.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;

				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// Special property to bypass auto auditing if needed
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Method which will we call just before entity is saved
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, then audit stamping, then validation, then key generation.
			// Stamping comes before validation so the rules see the stamped values. Key generation
			// comes last, so a record that fails validation throws before any identifier is
			// requested from the generator.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves every
			// CreatedBy/CreatedOn/UpdatedBy/UpdatedOn-style field exactly as the caller set it.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation aborts the save by throwing. Nothing after this block runs for
			// an invalid entity.
			if (!ValidateThis())
			{
				// Construct error message and throw a validation exception
				var errors = new StringBuilder();

				// Every field error recorded on the entity goes into the message, including errors
				// set through SetRelatedEntityFieldError and not only those from _validationRules.
				// With errors "A" and "B" the text ends in a newline, then "A", then a newline,
				// then "B".
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				// The entity itself is passed to the exception, so a catcher can read the
				// per-field errors from it.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}

			// Set the primary key if not set. This applies only to EvraTo standard identifier type keys
			if (IsNew)
			{
				// A key is generated only when four things hold: the entity is new, it has exactly
				// one primary key field, that field is a string, and the field is still null. A
				// composite key, a non-string key or a key the caller already set is left
				// untouched. An empty string counts as set, because only null is tested.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var service = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether its key follows the
							// standard identifier scheme. When it says no, the key stays null and
							// the save proceeds with it.
							if (service.IsEvraToStandardIdentifier(this))
							{
								string id = service.GeneratePrimaryKey(this);
								// This is written straight to the field's CurrentValue, after
								// validation has already run, so validation rules never see the
								// generated key.
								PrimaryKeyFields[0].CurrentValue = id;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity's own field-based error
		/// </summary>
		/// <param name="fieldname">Entity field name</param>
		/// <param name="result">Result</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error on this entity under the given field name and notifies
			// listeners. Because ValidateThis counts all recorded errors, the next save of this
			// entity will throw.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
