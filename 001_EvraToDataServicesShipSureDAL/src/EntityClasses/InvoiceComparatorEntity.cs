using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceComparator'.<br /><br /></summary>
	[Serializable]
	public class InvoiceComparatorEntity : CommonEntityBase
	{
		private PURCHDisputeInvoiceReasonEntity _pURCHDisputeInvoiceReason;
		private PurchorderEntity _purchorder;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Creates the comparator invoice properties by mapping request data</summary>
		/// <param name="saveInvoiceRequest"></param>
		/// <param name="purchaseOrder"></param>
		public void SetInvoiceComparatorProperties(SaveInvoiceRequest saveInvoiceRequest, PurchorderEntity purchaseOrder, bool isAuthorisationRequired, JournalType journalType)
		{
			// Credit journals multiply every amount by this value.
			int signToChange = -1;
			// Authorisation-required invoices start at level 1; others start at 0.
			if (isAuthorisationRequired)
			{
				this.IncAuthLevel = (short)1;
			}
			else
			{
				this.IncAuthLevel = (short)0;
			}

			this.CoyId = purchaseOrder.CoyId;
			this.OrdOrderNo = purchaseOrder.OrdOrderNo;
			this.InvoiceNumber = saveInvoiceRequest.SupplierReferenceNumber;
			this.InvoiceDate = saveInvoiceRequest.InvoiceDate;
			this.SupplierId = saveInvoiceRequest.SupplierId;
			// SupplierName is cut to 50 characters to fit its 50-length column; a null supplier
			// name throws here.
			if (saveInvoiceRequest.SupplierName.Length > 50)
			{
				this.SupplierName = saveInvoiceRequest.SupplierName.Substring(0, 50);
			}
			else
			{
				this.SupplierName = saveInvoiceRequest.SupplierName;
			}

			// VesselName is cut to 50 characters to fit its column; the order's Vessel must be
			// loaded, or this throws.
			if (purchaseOrder.Vessel.VesName.Length > 50)
			{
				this.VesselName = purchaseOrder.Vessel.VesName.Substring(0, 50);
			}
			else
			{
				this.VesselName = purchaseOrder.Vessel.VesName;
			}

			this.InhJournaltype = journalType.GetKeyValue();
			this.Source = saveInvoiceRequest.Source.GetKeyValue();
			// Assigning the order also synchronises CoyId and OrdOrderNo through the relation set
			// up in SetupSyncPurchorder.
			this.Purchorder = purchaseOrder;
			this.Currency = saveInvoiceRequest.CurrencyId;
			this.IncIsProformaInv = saveInvoiceRequest.IsProformaInv;
			if (journalType == JournalType.Credit)
			{
				// For a credit journal every stored amount is negated, so credit notes are kept as
				// negative values; a null optional amount stays null after multiplying.
				this.GoodsValue = (decimal)signToChange * saveInvoiceRequest.GoodsAmount;
				this.Freight = (decimal)signToChange * saveInvoiceRequest.FreightAmount;
				this.IncPackaging = (decimal)signToChange * saveInvoiceRequest.PackagingAmount;
				// Tax1 takes Tax2Amount, Tax2 takes Tax3Amount and Tax3 takes Tax4Amount from the
				// request; the total adds the same three request amounts.
				this.Tax1 = (decimal)signToChange * saveInvoiceRequest.Tax2Amount;
				this.Tax2 = (decimal)signToChange * saveInvoiceRequest.Tax3Amount;
				this.Tax3 = (decimal)signToChange * saveInvoiceRequest.Tax4Amount;
				// The credit total is the negated sum of the unsigned request amounts, with
				// missing optional amounts counted as zero; for example goods 100, freight 10 and
				// tax 5 give -115.
				this.TotalAmount = -1 * (saveInvoiceRequest.GoodsAmount + saveInvoiceRequest.FreightAmount.GetValueOrDefault() + saveInvoiceRequest.PackagingAmount.GetValueOrDefault() + saveInvoiceRequest.Tax2Amount.GetValueOrDefault() + saveInvoiceRequest.Tax3Amount.GetValueOrDefault() + saveInvoiceRequest.Tax4Amount.GetValueOrDefault());
			}
			else
			{
				this.GoodsValue = saveInvoiceRequest.GoodsAmount;
				this.Freight = saveInvoiceRequest.FreightAmount;
				this.IncPackaging = saveInvoiceRequest.PackagingAmount;
				this.Tax1 = saveInvoiceRequest.Tax2Amount;
				this.Tax2 = saveInvoiceRequest.Tax3Amount;
				this.Tax3 = saveInvoiceRequest.Tax4Amount;
				// Non-credit totals are the plain sum of goods and the optional amounts, with a
				// missing amount counted as zero.
				this.TotalAmount = saveInvoiceRequest.GoodsAmount + saveInvoiceRequest.FreightAmount.GetValueOrDefault() + saveInvoiceRequest.PackagingAmount.GetValueOrDefault() + saveInvoiceRequest.Tax2Amount.GetValueOrDefault() + saveInvoiceRequest.Tax3Amount.GetValueOrDefault() + saveInvoiceRequest.Tax4Amount.GetValueOrDefault();
			}

			// The final-invoice flag is only ever set to true here; a false request leaves any
			// earlier value in place.
			if (saveInvoiceRequest.IsFinalInvoice)
			{
				this.IncIsFinalInvoice = saveInvoiceRequest.IsFinalInvoice;
			}
		}

		/// <summary>Sets Dispute Comparator invoice properties on updating</summary>
		/// <param name="updateComparatorInvoiceRequest"></param>
		/// <param name="authorisersList"></param>
		public void SetDisputeComparatorInvoiceProperties(UpdateComparatorInvoiceRequest updateComparatorInvoiceRequest, List<AuthorizationRightsResponse> authorisersList)
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			IUser currentUser = contextUserService.GetCurrentUser();
			InvoiceComparatorStatus invoiceComparatorStatus;

			// The level is considered only when there is a current user with at least one role and
			// a non-empty authoriser list; otherwise it is left untouched.
			if (currentUser != null && currentUser.Roles != null && currentUser.Roles.Any() && authorisersList != null && authorisersList.Any())
			{
				List<string> userRoles = currentUser.Roles.Select(x => x.RoleId).ToList();
				if (userRoles != null && userRoles.Any())
				{
					// The highest priority among the authoriser entries whose role identifier is
					// one of the current user's role ids.
					int maxPriorityOfCurrentUser = authorisersList.Where(x => userRoles.Contains(x.RoleIdentifier)).Select(y => y.Priority).DefaultIfEmpty(0).Max();
					short maxPriority = 0;
					// Goes through text so that a priority outside the Int16 range fails to parse
					// and leaves maxPriority at 0; for example 40000 leaves the level unchanged,
					// while 3 gives 3.
					short.TryParse(maxPriorityOfCurrentUser.ToString(), out maxPriority);
					// The level is raised only for a positive priority that fits in a short;
					// otherwise IncAuthLevel keeps whatever it held before this call.
					if (maxPriorityOfCurrentUser > 0 && maxPriority > 0)
					{
						this.IncAuthLevel = maxPriority;
					}
				}
			}

			this.DirId = updateComparatorInvoiceRequest.DirId;

			// SciId must be positive and parse as an InvoiceComparatorStatus; the status is then
			// looked up by its key value, not by the raw number. Zero, negative or unknown ids
			// fall back to Disputed.
			if (updateComparatorInvoiceRequest.SciId > 0 && Enum.TryParse(updateComparatorInvoiceRequest.SciId.ToString(), out invoiceComparatorStatus))
			{
				this.AuthStatus = (InvoiceComparatorStatus)Enum.Parse(typeof(InvoiceComparatorStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(InvoiceComparatorStatus), updateComparatorInvoiceRequest.SciId.ToString()));
			}
			else
			{
				this.AuthStatus = InvoiceComparatorStatus.Disputed;
			}
		}

		public void SetEditComparatorInvoiceDetail(EditInvoiceDetail comparatorDetailInput)
		{
			// A null edit request changes nothing.
			if (comparatorDetailInput != null)
			{
				this.InvoiceNumber = comparatorDetailInput.ReferenceNumber;
				this.InvoiceDate = comparatorDetailInput.InvoiceDate;
				this.IncIsProformaInv = comparatorDetailInput.IsProformaInv;
				// A blank supplier id in the edit request keeps the existing supplier.
				if (!string.IsNullOrWhiteSpace(comparatorDetailInput.InvoiceSupplierId))
				{
					this.SupplierId = comparatorDetailInput.InvoiceSupplierId;
				}

				if (comparatorDetailInput.JournalType.HasValue)
				{
					// A credit journal gives -1 and any other journal type gives 1; when no
					// journal type is supplied the amounts and total are all left as they were.
					var signToChange = comparatorDetailInput.JournalType == JournalType.Credit ? -1 : 1;
					this.GoodsValue = (decimal)signToChange * comparatorDetailInput.GoodsAmount;
					this.Freight = (decimal)signToChange * comparatorDetailInput.FreightAmount;
					this.IncPackaging = (decimal)signToChange * comparatorDetailInput.PackagingAmount;
					this.Tax1 = (decimal)signToChange * comparatorDetailInput.Tax2Amount;
					this.Tax2 = (decimal)signToChange * comparatorDetailInput.Tax3Amount;
					this.Tax3 = (decimal)signToChange * comparatorDetailInput.Tax4Amount;
					// The total is recomputed from the request amounts with the same sign, so it
					// stays consistent with the signed parts; for example a credit of goods 50 and
					// tax 5 stores -55.
					this.TotalAmount = signToChange * (comparatorDetailInput.GoodsAmount + comparatorDetailInput.FreightAmount.GetValueOrDefault() + comparatorDetailInput.PackagingAmount.GetValueOrDefault() + comparatorDetailInput.Tax2Amount.GetValueOrDefault() + comparatorDetailInput.Tax3Amount.GetValueOrDefault() + comparatorDetailInput.Tax4Amount.GetValueOrDefault());
				}
			}
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static InvoiceComparatorEntity()
		{
			// Runs once, before any instance exists, so the static dictionaries are ready for
			// every instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Validation rules dictionary</summary>
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public InvoiceComparatorEntity()
			: base("InvoiceComparatorEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public InvoiceComparatorEntity(IEntityFields2 fields)
			: base("InvoiceComparatorEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this InvoiceComparatorEntity</param>
		public InvoiceComparatorEntity(IValidator validator)
			: base("InvoiceComparatorEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="incId">PK value for InvoiceComparator which data should be fetched into this InvoiceComparator object</param>
		public InvoiceComparatorEntity(System.String incId) : base("InvoiceComparatorEntity")
		{
			InitClassEmpty(null, null);
			this.IncId = incId;
		}

		/// <summary> CTor</summary>
		/// <param name="incId">PK value for InvoiceComparator which data should be fetched into this InvoiceComparator object</param>
		/// <param name="validator">The custom validator object for this InvoiceComparatorEntity</param>
		public InvoiceComparatorEntity(System.String incId, IValidator validator) : base("InvoiceComparatorEntity")
		{
			InitClassEmpty(validator, null);
			this.IncId = incId;
		}

		/// <summary> Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected InvoiceComparatorEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// OnInitialized is not called on the deserialisation path, so the rule dictionary is
			// recreated and its rules are added here.
			this._validationRules = new Dictionary<string, Func<string>>();
			this.CreateValidationRules();

			// Related entities are only in the stream when fast serialisation is off, matching
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pURCHDisputeInvoiceReason = (PURCHDisputeInvoiceReasonEntity)info.GetValue("_pURCHDisputeInvoiceReason", typeof(PURCHDisputeInvoiceReasonEntity));
				if(_pURCHDisputeInvoiceReason!=null)
				{
					// AfterSave handlers are reattached because event subscriptions are not
					// carried across serialisation.
					_pURCHDisputeInvoiceReason.AfterSave+= new EventHandler(OnEntityAfterSave);
				}
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					_purchorder.AfterSave+= new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field changes value, using a field reference.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((InvoiceComparatorFieldIndex)fieldIndex)
			{
				// Changing CoyId or OrdOrderNo breaks the link to the loaded purchase order, since
				// both form its key; DirId does the same for the dispute reason.
				case InvoiceComparatorFieldIndex.CoyId:
					DesetupSyncPurchorder(true, false);
					break;
				case InvoiceComparatorFieldIndex.DirId:
					DesetupSyncPURCHDisputeInvoiceReason(true, false);
					break;
				case InvoiceComparatorFieldIndex.OrdOrderNo:
					DesetupSyncPurchorder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the internal parameter related to the field mentioned. It also checks if the field mentioned is a field which is mapped onto the PK field
		/// of a referenced entity. If so, it will mirror the value into the referenced entity's field.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the property under which the related entity is known in this entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PURCHDisputeInvoiceReason":
					this.PURCHDisputeInvoiceReason = (PURCHDisputeInvoiceReasonEntity)entity;
					break;
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets a collection of EntityRelation objects which represent the relations this entity has with other entities where this entity
		/// takes the PK side of the relation. (1:1 or 1:n).</summary>
		/// <returns>RelationCollection with EntityRelation objects with this entity on the subordinate side of the relation(s)</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return InvoiceComparatorEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets a collection of EntityRelation objects which represent the relations this entity has with other entities where this entity
		/// takes the PK side of the relation. (1:1 or 1:n).</summary>
		/// <returns>RelationCollection with EntityRelation objects with this entity on the subordinate side of the relation(s)</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PURCHDisputeInvoiceReason":
					relations.Add(InvoiceComparatorEntity.Relations.PURCHDisputeInvoiceReasonEntityUsingDirId);
					break;
				case "Purchorder":
					relations.Add(InvoiceComparatorEntity.Relations.PurchorderEntityUsingCoyIdOrdOrderNo);
					break;
				default:
					break;
			}

			return relations;
		}



		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>The count of targets where this entity has a relationship with.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The entity which is the new related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which looking for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PURCHDisputeInvoiceReason":
					SetupSyncPURCHDisputeInvoiceReason(relatedEntity);
					break;
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The entity which is the related entity of this entity, and which has to be unset.</param>
		/// <param name="fieldName">Name of the field which the unset action is targeting.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true [signal related entity many to one].</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PURCHDisputeInvoiceReason":
					DesetupSyncPURCHDisputeInvoiceReason(false, true);
					break;
				case "Purchorder":
					DesetupSyncPurchorder(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of the relation), and
		/// there this entity has a PK/FK relation with. If this entity doesn't have these entities (e.g. is the FK side) it will return an empty list.</summary>
		/// <returns>A collection with 0 or more IEntityCore objects.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is never the primary-key side of a relation, so nothing depends on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which are depending on this entity, and
		/// there this entity has a FK/PK relation with (this entity is the FK side of the relation). If this entity doesn't have these entities (e.g. is the PK side) it will return an empty list.</summary>
		/// <returns>A collection with 0 or more IEntityCore objects.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities sit on the primary-key side and are saved before this entity
			// when present.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_pURCHDisputeInvoiceReason!=null)
			{
				toReturn.Add(_pURCHDisputeInvoiceReason);
			}
			if(_purchorder!=null)
			{
				toReturn.Add(_purchorder);
			}

			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity. As this entity doesn't have entity collections, it returns an empty list.</summary>
		/// <returns>A collection with 0 or more IEntityCore objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Stores the related entities for serialization, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities of an entity marked for deletion are written as null so they
				// are not carried with it.
				info.AddValue("_pURCHDisputeInvoiceReason", (!this.MarkedForDeletion ? _pURCHDisputeInvoiceReason : null));
				info.AddValue("_purchorder", (!this.MarkedForDeletion ? _purchorder : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new InvoiceComparatorRelations().GetAllRelations();
		}

#region Class Property Declarations
		/// <summary>Gets the dictionary with the custom properties for all elements in this assembly, on a
		/// per type name base. The returned dictionary contains all custom properties applicable for the entities defined int this assembly.</summary>
		/// <remarks>If the dictionary is empty, no custom properties are specified in the assembly.</remarks>
		public static new Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the related entity of type 'PURCHDisputeInvoiceReasonEntity' for the 'PURCHDisputeInvoiceReason' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHDisputeInvoiceReason
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for this name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHDisputeInvoiceReasonEntityFactory))),
					(IEntityRelation)GetRelationsForField("PURCHDisputeInvoiceReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceComparatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity, 0, null, null, null, null, "PURCHDisputeInvoiceReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the related entity of type 'PurchorderEntity' for the 'Purchorder' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorder
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))),
					(IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceComparatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The returned dictionary contains all custom properties applicable for all entities of this type.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return InvoiceComparatorEntity.CustomProperties;}
		}

		/// <summary>Gets the datafield mappings of field to columns</summary>
		/// <remarks>Only properties with the ColumnAttribute are returned.</remarks>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Gets the datafield mappings of field to columns</summary>
		/// <remarks>Only properties with the ColumnAttribute are returned.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return InvoiceComparatorEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets or sets the field 'AuthStatus'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."AuthStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceComparatorStatus AuthStatus
		{
			get { return (EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceComparatorStatus)GetValue((int)InvoiceComparatorFieldIndex.AuthStatus, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.AuthStatus, value); }
		}

		/// <summary>Gets or sets the field 'ChasedDate'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."ChasedDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> ChasedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceComparatorFieldIndex.ChasedDate, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.ChasedDate, value); }
		}

		/// <summary>Gets or sets the field 'CoyId'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."CoyId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.CoyId, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.CoyId, value); }
		}

		/// <summary>Gets or sets the field 'CreatedOn'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime CreatedOn
		{
			get { return (System.DateTime)GetValue((int)InvoiceComparatorFieldIndex.CreatedOn, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.CreatedOn, value); }
		}

		/// <summary>Gets or sets the field 'Currency'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Currency".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 3.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String Currency
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.Currency, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Currency, value); }
		}

		/// <summary>Gets or sets the field 'DirId'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."DirId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DirId
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.DirId, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.DirId, value); }
		}

		/// <summary>Gets or sets the field 'DocIndex'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."DocIndex".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Int32> DocIndex
		{
			get { return (Nullable<System.Int32>)GetValue((int)InvoiceComparatorFieldIndex.DocIndex, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.DocIndex, value); }
		}

		/// <summary>Gets or sets the field 'Freight'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Freight".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> Freight
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.Freight, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Freight, value); }
		}

		/// <summary>Gets or sets the field 'GoodsValue'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."GoodsValue".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> GoodsValue
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.GoodsValue, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.GoodsValue, value); }
		}

		/// <summary>Gets or sets the field 'IncAuthLevel'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncAuthLevel".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Int16> IncAuthLevel
		{
			get { return (Nullable<System.Int16>)GetValue((int)InvoiceComparatorFieldIndex.IncAuthLevel, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncAuthLevel, value); }
		}

		/// <summary>Gets or sets the field 'IncAuthRequired'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncAuthRequired".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> IncAuthRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InvoiceComparatorFieldIndex.IncAuthRequired, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncAuthRequired, value); }
		}
		/// <summary>Gets or sets the field 'IncColourStatus'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncColourStatus".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String IncColourStatus
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.IncColourStatus, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncColourStatus, value); }
		}
		/// <summary>Gets or sets the field 'IncId'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String IncId
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.IncId, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncId, value); }
		}

		/// <summary>Gets or sets the field 'IncIsFinalInvoice'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncIsFinalInvoice".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> IncIsFinalInvoice
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InvoiceComparatorFieldIndex.IncIsFinalInvoice, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncIsFinalInvoice, value); }
		}
		/// <summary>Gets or sets the field 'IncIsProformaInv'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncIsProformaInv".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Boolean> IncIsProformaInv
		{
			get { return (Nullable<System.Boolean>)GetValue((int)InvoiceComparatorFieldIndex.IncIsProformaInv, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncIsProformaInv, value); }
		}

		/// <summary>Gets or sets the field 'IncPackaging'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IncPackaging".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> IncPackaging
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.IncPackaging, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IncPackaging, value); }
		}
		/// <summary>Gets or sets the field 'InhJournaltype'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."InhJournaltype".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String InhJournaltype
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.InhJournaltype, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.InhJournaltype, value); }
		}
		/// <summary>Gets or sets the field 'InhVoucher'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."InhVoucher".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String InhVoucher
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.InhVoucher, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.InhVoucher, value); }
		}

		/// <summary>Gets or sets the field 'InvoiceDate'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."InvoiceDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> InvoiceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceComparatorFieldIndex.InvoiceDate, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.InvoiceDate, value); }
		}
		/// <summary>Gets or sets the field 'InvoiceNumber'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."InvoiceNumber".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String InvoiceNumber
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.InvoiceNumber, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.InvoiceNumber, value); }
		}

		/// <summary>Gets or sets the field 'IsAuthMailSent'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IsAuthMailSent".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Int16 IsAuthMailSent
		{
			get { return (System.Int16)GetValue((int)InvoiceComparatorFieldIndex.IsAuthMailSent, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IsAuthMailSent, value); }
		}

		/// <summary>Gets or sets the field 'IsPartInvoice'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IsPartInvoice".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Int16 IsPartInvoice
		{
			get { return (System.Int16)GetValue((int)InvoiceComparatorFieldIndex.IsPartInvoice, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IsPartInvoice, value); }
		}

		/// <summary>Gets or sets the field 'IsProcessed'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."IsProcessed".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Int16 IsProcessed
		{
			get { return (System.Int16)GetValue((int)InvoiceComparatorFieldIndex.IsProcessed, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.IsProcessed, value); }
		}

		/// <summary>Gets or sets the field 'OmnidocsCorrect'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."OmnidocsCorrect".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Int16 OmnidocsCorrect
		{
			get { return (System.Int16)GetValue((int)InvoiceComparatorFieldIndex.OmnidocsCorrect, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.OmnidocsCorrect, value); }
		}

		/// <summary>Gets or sets the field 'OmniDocsUrl'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."OmniDocsUrl".<br/>
		/// Table field type characteristics (type, precision, scale, length): DType, 0, 0, 500.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String OmniDocsUrl
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.OmniDocsUrl, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.OmniDocsUrl, value); }
		}
		/// <summary>Gets or sets the field 'OrdOrderNo'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."OrdOrderNo".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 20.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String OrdOrderNo
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.OrdOrderNo, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.OrdOrderNo, value); }
		}

		/// <summary>Gets or sets the field 'Rowguid'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)InvoiceComparatorFieldIndex.Rowguid, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the field 'Source'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Source".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String Source
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.Source, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Source, value); }
		}

		/// <summary>Gets or sets the field 'SupplierId'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."SupplierId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String SupplierId
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.SupplierId, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.SupplierId, value); }
		}

		/// <summary>Gets or sets the field 'SupplierName'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."SupplierName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String SupplierName
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.SupplierName, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.SupplierName, value); }
		}

		/// <summary>Gets or sets the field 'Tax1'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Tax1".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> Tax1
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.Tax1, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Tax1, value); }
		}

		/// <summary>Gets or sets the field 'Tax2'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Tax2".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> Tax2
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.Tax2, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Tax2, value); }
		}

		/// <summary>Gets or sets the field 'Tax3'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Tax3".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> Tax3
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.Tax3, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Tax3, value); }
		}

		/// <summary>Gets or sets the field 'TotalAmount'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."TotalAmount".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> TotalAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.TotalAmount, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.TotalAmount, value); }
		}

		/// <summary>Gets or sets the field 'UpdatedBy'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String UpdatedBy
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.UpdatedBy, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.UpdatedBy, value); }
		}

		/// <summary>Gets or sets the field 'UpdatedOn'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.DateTime> UpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)InvoiceComparatorFieldIndex.UpdatedOn, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.UpdatedOn, value); }
		}

		/// <summary>Gets or sets the field 'Vat'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."Vat".<br/>
		/// Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual Nullable<System.Decimal> Vat
		{
			get { return (Nullable<System.Decimal>)GetValue((int)InvoiceComparatorFieldIndex.Vat, false); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.Vat, value); }
		}

		/// <summary>Gets or sets the field 'VesId'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."VesId".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.VesId, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.VesId, value); }
		}

		/// <summary>Gets or sets the field 'VesselName'.<br/><br/></summary>
		/// <remarks>
		/// Mapped on  table field: "InvoiceComparator"."VesselName".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String VesselName
		{
			get { return (System.String)GetValue((int)InvoiceComparatorFieldIndex.VesselName, true); }
			set	{ SetValue((int)InvoiceComparatorFieldIndex.VesselName, value); }
		}

		/// <summary>Gets or sets related entity of type 'PURCHDisputeInvoiceReasonEntity' which has to be assigned to this entity, or null if no entity is
		/// assigned.<br/>
		/// </summary>
		[Browsable(false)]
		public virtual PURCHDisputeInvoiceReasonEntity PURCHDisputeInvoiceReason
		{
			get	{ return _pURCHDisputeInvoiceReason; }
			set
			{
				// During deserialisation the link is set directly, without notifying the related
				// entity.
				if(this.IsDeserializing)
				{
					SetupSyncPURCHDisputeInvoiceReason(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceComparators", "PURCHDisputeInvoiceReason", _pURCHDisputeInvoiceReason, true); 
				}
			}
		}

		/// <summary>Gets or sets related entity of type 'PurchorderEntity' which has to be assigned to this entity, or null if no entity is
		/// assigned.<br/>
		/// </summary>
		[Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get	{ return _purchorder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "InvoiceComparator", "Purchorder", _purchorder, true); 
				}
			}
		}

		/// <summary>Returns the IPredicateExpression instance which will be used to filter the RelatedEntity specified with this method.</summary>
		/// <returns>IPredicateExpression instance which will be used to filter the target entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHDisputeInvoiceReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHDisputeInvoiceReasonFields.DirId, null, ComparisonOperator.Equal, this.DirId));

			return bucket;
		}

		/// <summary>Returns the IPredicateExpression instance which will be used to filter the RelatedEntity specified with this method.</summary>
		/// <returns>IPredicateExpression instance which will be used to filter the target entity collection</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderNo));

			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity.</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InvoiceComparatorEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static InvoiceComparatorRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new InvoiceComparatorRelations(); }
		}


		/// <summary>Checks if any of the fields underlying the contents of the member EntityCollection objects have changed.
		/// Used by Prefetch Path logic </summary>
		/// <returns>true if one of the collections contains entities which have changed fields, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false
				|| base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue, used for fetch logic</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Creates a new instance of the RelatedDataRetriever class</summary>
		/// <returns>Ready to use instance of RelationFactory.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PURCHDisputeInvoiceReason", _pURCHDisputeInvoiceReason);
			toReturn.Add("Purchorder", _purchorder);

			return toReturn;
		}


		/// <summary> Initializes the class instances of this entity which are members of this entity and mean an object initialization is required. </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Initializes all hashtables required for the Custom Property functionality.
		/// Is automaticRegion surrounded to make it easier to make bug fixes. Is called by constructor.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Each mapped field gets an empty per-field dictionary; the keys must match the field
			// names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuthStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChasedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Currency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DirId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Freight", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GoodsValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncAuthLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncAuthRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncColourStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncIsFinalInvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncIsProformaInv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncPackaging", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhJournaltype", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InhVoucher", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InvoiceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAuthMailSent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPartInvoice", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsProcessed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmnidocsCorrect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmniDocsUrl", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Source", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SupplierName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tax1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tax2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tax3", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Vat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesselName", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _pURCHDisputeInvoiceReason</summary>
		private void DesetupSyncPURCHDisputeInvoiceReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_pURCHDisputeInvoiceReason, new PropertyChangedEventHandler( OnPURCHDisputeInvoiceReasonPropertyChanged ), "PURCHDisputeInvoiceReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceComparatorRelations.PURCHDisputeInvoiceReasonEntityUsingDirIdStatic, true, signalRelatedEntity, "InvoiceComparators", resetFKFields, new int[] { (int)InvoiceComparatorFieldIndex.DirId } );
			_pURCHDisputeInvoiceReason = null;
		}

		/// <summary>setups the sync logic for member _pURCHDisputeInvoiceReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPURCHDisputeInvoiceReason(IEntityCore relatedEntity)
		{
			if (_pURCHDisputeInvoiceReason != relatedEntity)
			{
				// The old related entity is unlinked first, resetting its foreign key fields,
				// before the new one is linked; assigning the same instance again does nothing.
				DesetupSyncPURCHDisputeInvoiceReason(true, true);
				_pURCHDisputeInvoiceReason = (PURCHDisputeInvoiceReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pURCHDisputeInvoiceReason, new PropertyChangedEventHandler( OnPURCHDisputeInvoiceReasonPropertyChanged ), "PURCHDisputeInvoiceReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceComparatorRelations.PURCHDisputeInvoiceReasonEntityUsingDirIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed event handler . This is a reflective event handler, bound through reflection, based on the relation property name for this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object</param>
		private void OnPURCHDisputeInvoiceReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _purchorder</summary>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceComparatorRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, signalRelatedEntity, "InvoiceComparator", resetFKFields, new int[] { (int)InvoiceComparatorFieldIndex.CoyId, (int)InvoiceComparatorFieldIndex.OrdOrderNo } );
			_purchorder = null;
		}

		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			if (_purchorder != relatedEntity)
			{
				// The old order is unlinked first, resetting CoyId and OrdOrderNo, before the new
				// order is linked; the same instance again does nothing.
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticInvoiceComparatorRelations.PurchorderEntityUsingCoyIdOrdOrderNoStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed event handler . This is a reflective event handler, bound through reflection, based on the relation property name for this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event data object</param>
		private void OnPurchorderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this InvoiceComparatorEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		
#endregion



		/// <summary>
		/// This entity takes part in no inheritance hierarchy.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		protected override bool LLBLGenProIsSubType { get { return false; } }
		
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceComparatorEntity; } }


		#region ValidationRules

		private void CreateValidationRules()
		{
            _validationRules[InvoiceComparatorFieldIndex.OrdOrderNo.ToString()] = () =>
            {
                string result = string.Empty;

                if (string.IsNullOrWhiteSpace(OrdOrderNo))
                {
                    result = "Order number cannot be blank.";
                }
            
                return result;
            };

            _validationRules[InvoiceComparatorFieldIndex.VesselName.ToString()] = () =>
            {
                string result = string.Empty;

                if (string.IsNullOrWhiteSpace(VesselName))
                {
                    result = "Vessel name cannot be blank.";
                }

                return result;
            };

            _validationRules[InvoiceComparatorFieldIndex.SupplierName.ToString()] = () =>
            {
                string result = string.Empty;

                if (string.IsNullOrWhiteSpace(SupplierName))
                {
                    result = "Supplier name cannot be blank.";
                }

                return result;
            };

            _validationRules[InvoiceComparatorFieldIndex.Currency.ToString()] = () =>
            {
                string result = string.Empty;

                if (string.IsNullOrWhiteSpace(Currency))
                {
                    result = "Currency cannot be blank.";
                }

                return result;
            };

            _validationRules[InvoiceComparatorFieldIndex.InvoiceNumber.ToString()] = () =>
            {
                string result = string.Empty;

                if (string.IsNullOrWhiteSpace(InvoiceNumber))
                {
                    result = "Invoice number cannot be blank.";
                }

                return result;
            };

            _validationRules[InvoiceComparatorFieldIndex.InvoiceDate.ToString()] = () =>
            {
                string result = string.Empty;

                if (!InvoiceDate.HasValue)
                {
                    result = "Invoice date cannot be blank.";
                }

                return result;
            };

            _validationRules[InvoiceComparatorFieldIndex.Freight.ToString()] = () =>
            {
                string result = string.Empty;

                // Freight is checked only when the linked order is loaded and has reached
                // ReceivedInFull; with no loaded order this rule never reports an error.
                if (Purchorder != null && Purchorder.OrdStage.HasValue && Purchorder.OrdStage == PurchaseOrderStage.ReceivedInFull)
                {
                    if (!Freight.HasValue)
                    {
                        result = "Freight value cannot be blank.";
                    }
                    else if (InhJournaltype != JournalType.Credit.GetKeyValue() && Freight <= 0)
                    {
                        result = "Freight value should be greater than zero.";
                    }
                }

                return result;
            };
        }

		/// <summary>
		/// Rules are built after base initialisation so the lambdas read this instance's fields
		/// once they exist.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			CreateValidationRules();
		}

        public event EventHandler ValidationChanged;

        private bool _isValid;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually changes.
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
                var validationResult = validationRule.Value();

                // Failing rules write a field error; passing rules clear an error set earlier.
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(validationRule.Key, validationResult, false);
                    OnPropertyChanged(validationRule.Key);
                }
                else
                {
                    SetEntityFieldError(validationRule.Key, string.Empty, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is taken from all field errors held by the entity, including ones set
            // through SetRelatedEntityFieldError, not only from these rules.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        private void SetAuditFields()
        {
            IContextUserService currentUser = ServiceLocator.Current.GetInstance<IContextUserService>();

            // Fields are matched by name suffix, so any field ending in CreatedOn, UpdatedBy and
            // so on is stamped.
            foreach (string fieldIdentifier in this.Fields.GetFieldNames())
            {
                // Creation fields are stamped only for a new entity; update fields are stamped on
                // every save.
                if (IsNew)
                {
                    if (fieldIdentifier.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the existing value; GetCurrentUser is expected to
                        // return a user here.
                        if (currentUser.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldIdentifier].CurrentValue = currentUser.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldIdentifier.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC.
                        this.Fields[fieldIdentifier].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldIdentifier.EndsWith("UpdatedBy"))
                {
                    if (currentUser.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldIdentifier].CurrentValue = currentUser.GetCurrentUser().UserId;
                    }
                }

                if (fieldIdentifier.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldIdentifier].CurrentValue = DateTime.Now;
                }
            }
        }

        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters: audit fields are filled before validation, and a key is generated only
		/// after validation passes.
		/// </summary>
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // With ByPassAutoAuditing set the caller is responsible for CreatedOn, UpdatedBy and
            // UpdatedOn.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            if (!ValidateThis()) 
            {
                StringBuilder errors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(item.Value);
                    }
                }

                // Any failed rule stops the save by throwing, with each field error on its own
                // line in the message.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            if (this.IsNew)
            {
                // A key is generated only for a new entity with a single string primary key that
                // is still null and that the generator accepts as a standard identifier; a key set
                // by a constructor is kept.
                if (this.PrimaryKeyFields.Count == 1
                 && this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            string newIdentifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = newIdentifier;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets callers add an error for a field outside these rules; it counts against
        /// IsValidEntity at the next validation.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion validationrules

        /// <summary>
        /// Class with a list of member names for this entity.
        /// </summary>
        public new static class MemberNames
        {
			public static readonly string PURCHDisputeInvoiceReason = "PURCHDisputeInvoiceReason";
			public static readonly string Purchorder = "Purchorder";
        }
	}
}
