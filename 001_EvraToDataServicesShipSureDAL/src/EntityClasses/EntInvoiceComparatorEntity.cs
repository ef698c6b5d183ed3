/*
 * Maps one entity invoice comparator record for the LLBLGen Pro ORM. The record is an invoice
 * header raised against a purchase order, and it links to its comparator detail lines, the order
 * it belongs to and an optional dispute reason. Service code fills the header from request objects
 * through the Set methods; these copy supplier, date and amount data and make amounts negative for
 * purchase credits, and the edit method also creates or updates detail lines and their recovery
 * lines. The remaining members plug into the ORM: looking up relations by navigator name, keeping
 * the two many-to-one references in step with their foreign-key fields, and serializing related
 * objects. Before each save the entity stamps its audit fields and runs its validation rules,
 * throwing if any field error is recorded, and then generates a string primary key for a new row
 * that has none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
    /// <summary>
    /// Entity class which represents the entity 'EntInvoiceComparator'.<br/><br/>
    /// </summary>
    [Serializable]
    public class EntInvoiceComparatorEntity : CommonEntityBase
    {
        /// <summary>
        /// Detail lines that point at this header through EicId. The EntInvComparatorDetails
        /// property creates this collection on first access, and GetObjectData serializes it only
        /// when it holds at least one line.
        /// </summary>
        private EntityCollection<EntInvComparatorDetailEntity> _entInvComparatorDetails;
        /// <summary>
        /// Purchase order this header belongs to, joined on the composite CoyId plus EpoOrderNo
        /// foreign key. Change it through ENTPurchOrder or the SetupSync/DesetupSync pair so the
        /// event handler and foreign-key fields stay consistent.
        /// </summary>
        private ENTPurchOrderEntity _eNTPurchOrder;
        /// <summary>
        /// Optional dispute reason joined on DirId. It is kept in step with the DirId field by
        /// SetupSyncPURCHDisputeInvoiceReason and DesetupSyncPURCHDisputeInvoiceReason.
        /// </summary>
        private PURCHDisputeInvoiceReasonEntity _pURCHDisputeInvoiceReason;
        /// <summary>
        /// Type-level custom properties shared by every instance of this class. The static
        /// constructor creates the dictionary once and adds no entries to it.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// Per-field custom property maps shared by all instances, keyed by field name.
        /// SetupCustomPropertyHashtables fills it with one empty dictionary per field.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Backing value for IsValidEntity. ValidateThis rewrites it on each run, which includes
        /// every save.
        /// </summary>
        private bool _isValid;

/// <summary>
/// Fills a new header from a save request that carries separate goods, freight and tax amounts.
/// EicAuthLevel becomes 1 when authorisation is required and 0 otherwise. The order keys, supplier,
/// journal type key, source and currency are copied, and each amount is negated when the journal
/// type is PurchaseCredit. The order object is attached last through the ENTPurchOrder navigator,
/// after its key fields have been written.
/// </summary>
public void SetEntInvoiceComparatorProperties(EvraTo.Contracts.Custom.EntityPurchasing.SaveEntityInvoiceRequest saveInvoiceRequest, ENTPurchOrderEntity entPurchaseOrder, bool isAuthorisationRequired, Shared.Enumerations.Accounts.JournalType journalType)
        {
            // Multiplier for purchase credits. It is applied to each part amount only when that
            // amount is present, so a missing tax stays null instead of becoming a signed zero.
            var sign = -1;
            if(isAuthorisationRequired)
                this.EicAuthLevel = 1;
            else
                this.EicAuthLevel = 0;
            // CoyId and EpoOrderNo together form the composite foreign key to the order. Changing
            // either one later makes PerformDesyncSetupFKFieldChange detach the order object.
            this.CoyId = entPurchaseOrder.CoyId;
            this.EpoOrderNo = entPurchaseOrder.EpoOrderNo;
            this.EicInvoiceNumber = saveInvoiceRequest.SupplierReferenceNumber;
            this.EicInvoiceDate = saveInvoiceRequest.InvoiceDate;
            this.EicSupplierId = saveInvoiceRequest.SupplierId;
            // Supplier name is cut to its first 50 characters: a 60-character name keeps
            // characters 0 to 49 and a 50-character name is stored whole. A null SupplierName
            // throws here, because Length is read before any check.
            if (saveInvoiceRequest.SupplierName.Length > 50)
                this.EicSupplierName = saveInvoiceRequest.SupplierName.Substring(0, 50);
            else
                this.EicSupplierName = saveInvoiceRequest.SupplierName;
            // The journal type is stored as the key string that GetKeyValue returns for the enum
            // value. The edit methods below compare against keys in that same form.
            this.EicJournaltype = Shared.Enumerations.EnumsHelper.GetKeyValue<Shared.Enumerations.Accounts.JournalType>(journalType);
            this.EicSource = saveInvoiceRequest.Source;
            this.ENTPurchOrder = entPurchaseOrder;
            this.EicCurrency = saveInvoiceRequest.CurrencyId;
            // Purchase credits store every amount negated. Example: goods 100, freight 10, Tax1 5
            // and the other taxes null gives EicGoodsValue -100, EicFreight -10, EicTax1 -5, Tax2
            // to Tax4 null and EicTotalAmount -115.
            if (journalType == Shared.Enumerations.Accounts.JournalType.PurchaseCredit)
            {
                this.EicGoodsValue = sign * saveInvoiceRequest.GoodsAmount;
                this.EicFreight = saveInvoiceRequest.FreightAmount != null ? sign * saveInvoiceRequest.FreightAmount : saveInvoiceRequest.FreightAmount;
                this.EicTax1 = saveInvoiceRequest.Tax1Amount != null ? sign * saveInvoiceRequest.Tax1Amount : saveInvoiceRequest.Tax1Amount;
                this.EicTax2 = saveInvoiceRequest.Tax2Amount != null ? sign * saveInvoiceRequest.Tax2Amount : saveInvoiceRequest.Tax2Amount;
                this.EicTax3 = saveInvoiceRequest.Tax3Amount != null ? sign * saveInvoiceRequest.Tax3Amount : saveInvoiceRequest.Tax3Amount;
                this.EicTax4 = saveInvoiceRequest.Tax4Amount != null ? sign * saveInvoiceRequest.Tax4Amount : saveInvoiceRequest.Tax4Amount;
                // The total adds goods to each extra amount that is present, counting missing ones
                // as 0, and then negates the sum. This keeps the total equal to the sum of the
                // signed parts stored above.
                this.EicTotalAmount = -1 * (saveInvoiceRequest.GoodsAmount + (saveInvoiceRequest.FreightAmount ?? 0) + (saveInvoiceRequest.Tax1Amount ?? 0) + (saveInvoiceRequest.Tax2Amount ?? 0) + (saveInvoiceRequest.Tax3Amount ?? 0) + (saveInvoiceRequest.Tax4Amount ?? 0));
            }
            else
            {
                // Any other journal type keeps the amounts as sent. Example: goods 100, freight
                // null and Tax1 5 gives EicFreight null and EicTotalAmount 105.
                this.EicGoodsValue = saveInvoiceRequest.GoodsAmount;
                this.EicFreight = saveInvoiceRequest.FreightAmount;
                this.EicTax1 = saveInvoiceRequest.Tax1Amount;
                this.EicTax2 = saveInvoiceRequest.Tax2Amount;
                this.EicTax3 = saveInvoiceRequest.Tax3Amount;
                this.EicTax4 = saveInvoiceRequest.Tax4Amount;
                this.EicTotalAmount = saveInvoiceRequest.GoodsAmount + (saveInvoiceRequest.FreightAmount ?? 0) + (saveInvoiceRequest.Tax1Amount ?? 0) + (saveInvoiceRequest.Tax2Amount ?? 0) + (saveInvoiceRequest.Tax3Amount ?? 0) + (saveInvoiceRequest.Tax4Amount ?? 0);
            }
            // The flag is written only when the request says true. A false request value leaves
            // whatever EicIsFinalInvoice already holds.
            if (saveInvoiceRequest.IsFinalInvoice)
                this.EicIsFinalInvoice = saveInvoiceRequest.IsFinalInvoice;
        }

        /// <summary>
        /// Applies an edited invoice header to an existing entity, and a null input changes
        /// nothing. Invoice number and date are replaced whenever input is given. The supplier
        /// changes only when a non-blank supplier id arrives, and the amounts change only when a
        /// journal type is given.
        /// </summary>
        public void SetEntityEditComparatorInvoiceDetail(Shared.Contracts.Purchasing.EntityEditInvoiceDetail comparatorDetailInput)
        {
            if (comparatorDetailInput != null)
            {
                this.EicInvoiceNumber = comparatorDetailInput.ReferenceNumber;
                this.EicInvoiceDate = comparatorDetailInput.InvoiceDate;
                // A blank or whitespace supplier id keeps the current id and name together, so the
                // name is never replaced without its id.
                if (!string.IsNullOrWhiteSpace(comparatorDetailInput.InvoiceSupplierId))
                {
                    this.EicSupplierId = comparatorDetailInput.InvoiceSupplierId;
                    this.EicSupplierName = comparatorDetailInput.InvoiceSupplierName;
                }
                // Without a journal type no sign can be chosen, so goods, freight, taxes and total
                // are all left as stored.
                if (comparatorDetailInput.JournalType != null)
                {
                    // The input journal type is already a key string, so it is compared with the
                    // key of PurchaseCredit: a match gives -1 and any other value gives 1.
                    // Example: a credit with goods 50 and Tax2 8 stores -50 and -8 and a total of
                    // -58.
                    var sign = comparatorDetailInput.JournalType == Shared.Enumerations.EnumsHelper.GetKeyValue<Shared.Enumerations.Accounts.JournalType>(Shared.Enumerations.Accounts.JournalType.PurchaseCredit) ? -1 : 1;
                    this.EicGoodsValue = sign * comparatorDetailInput.GoodsAmount;
                    this.EicFreight = comparatorDetailInput.FreightAmount != null ? sign * comparatorDetailInput.FreightAmount : comparatorDetailInput.FreightAmount;
                    this.EicTax1 = comparatorDetailInput.Tax1Amount != null ? sign * comparatorDetailInput.Tax1Amount : comparatorDetailInput.Tax1Amount;
                    this.EicTax2 = comparatorDetailInput.Tax2Amount != null ? sign * comparatorDetailInput.Tax2Amount : comparatorDetailInput.Tax2Amount;
                    this.EicTax3 = comparatorDetailInput.Tax3Amount != null ? sign * comparatorDetailInput.Tax3Amount : comparatorDetailInput.Tax3Amount;
                    this.EicTax4 = comparatorDetailInput.Tax4Amount != null ? sign * comparatorDetailInput.Tax4Amount : comparatorDetailInput.Tax4Amount;
                    // The total is recomputed from the input parts, counting missing ones as 0,
                    // and the same sign is applied. It therefore matches the signed part fields
                    // written just above.
                    this.EicTotalAmount = sign * (comparatorDetailInput.GoodsAmount + (comparatorDetailInput.FreightAmount ?? 0) + (comparatorDetailInput.Tax1Amount ?? 0) + (comparatorDetailInput.Tax2Amount ?? 0) + (comparatorDetailInput.Tax3Amount ?? 0) + (comparatorDetailInput.Tax4Amount ?? 0));
                }
            }
        }

        /// <summary>
        /// Records a dispute on the header. DirId points at the dispute reason row, and SciId
        /// becomes EicAuthStatus through Convert.ToInt16, which throws when the value cannot be
        /// converted or does not fit in a 16-bit integer.
        /// </summary>
        public void SetDisputeComparatorInvoiceProperties(EvraTo.Contracts.Custom.EntityPurchasing.UpdateEntityComparatorInvoiceRequest updateComparatorInvoiceRequest)
        {
            this.DirId = updateComparatorInvoiceRequest.DirId;
            this.EicAuthStatus = Convert.ToInt16(updateComparatorInvoiceRequest.SciId);
        }

        /// <summary>
        /// Overload for requests that carry order lines instead of separate amounts. It sets the
        /// same header fields as the overload above, but it takes the total from the lines, strips
        /// the time from the invoice date and applies no sign for credits. No goods, freight or tax
        /// fields are written.
        /// </summary>
        public void SetEntInvoiceComparatorProperties(EvraTo.Contracts.Custom.EntityPurchasing.EntityInvoiceRequest saveInvoiceRequest, ENTPurchOrderEntity entPurchaseOrder, bool isAuthorisationRequired, Shared.Enumerations.Accounts.JournalType journalType)
        {
            if (isAuthorisationRequired)
                this.EicAuthLevel = 1;
            else
                this.EicAuthLevel = 0;
            this.CoyId = entPurchaseOrder.CoyId;
            this.EpoOrderNo = entPurchaseOrder.EpoOrderNo;
            this.EicInvoiceNumber = saveInvoiceRequest.SupplierReferenceNumber;
            // Example of the date rule: an input with an afternoon time of day is stored at
            // midnight of the same day, and a null date stays null.
            this.EicInvoiceDate = saveInvoiceRequest.InvoiceDate != null ? saveInvoiceRequest.InvoiceDate.Value.Date : saveInvoiceRequest.InvoiceDate; //Remove Timestamp part from Date
            this.EicSupplierId = saveInvoiceRequest.SupplierId;
            // Same 50-character cut as in the other overload, and again a null name throws on
            // Length.
            if (saveInvoiceRequest.SupplierName.Length > 50)
                this.EicSupplierName = saveInvoiceRequest.SupplierName.Substring(0, 50);
            else
                this.EicSupplierName = saveInvoiceRequest.SupplierName;
            // The total is the sum of every line's TotalAmountInoviced, with no sign applied.
            // Example: lines of 40 and 60 give 100. A null line list gives 0, and an empty list
            // also sums to 0.
            this.EicTotalAmount = saveInvoiceRequest.OrderLineDetails == null ? default(decimal) : saveInvoiceRequest.OrderLineDetails.Sum(x => x.TotalAmountInoviced);

            this.EicJournaltype = Shared.Enumerations.EnumsHelper.GetKeyValue<Shared.Enumerations.Accounts.JournalType>(journalType);
            this.EicSource = saveInvoiceRequest.Source;
            this.ENTPurchOrder = entPurchaseOrder;
            this.EicCurrency = saveInvoiceRequest.CurrencyId;
            // As in the other overload, only a true request value is written to EicIsFinalInvoice.
            if (saveInvoiceRequest.IsFinalInvoice)
                this.EicIsFinalInvoice = saveInvoiceRequest.IsFinalInvoice;

        }


        /// <summary>
        /// Applies an edit request to a loaded header and its detail lines. Header fields are
        /// updated first. Each line not flagged deleted then updates its matching detail or creates
        /// a new one. For non-item lines, recovery lines are added, updated or collected into
        /// entitiesToBeDeleted so the caller can remove them when it saves.
        /// </summary>
        public void SetEntInvComparatorPropertiesForEdit(EvraTo.Contracts.Custom.EntityPurchasing.EntityInvoiceRequest saveRequest, EntityCollection<EntInvCompRecoveryDetailEntity> entitiesToBeDeleted)
        {
            // Replacing a null argument with an empty collection keeps the Add call in the
            // recovery loop from failing on null.
            if (entitiesToBeDeleted == null)
                entitiesToBeDeleted = new EntityCollection<EntInvCompRecoveryDetailEntity>(); // Collection that will be useful for deleting RecoveryDetail entities

            // A null request leaves the header and all of its lines unchanged.
            if (saveRequest != null)
            {
                this.EicInvoiceNumber = saveRequest.SupplierReferenceNumber;
                this.EicInvoiceDate = saveRequest.InvoiceDate != null ? saveRequest.InvoiceDate.Value.Date : saveRequest.InvoiceDate; //Remove Timestamp part from Date
                // Same supplier rule as in SetEntityEditComparatorInvoiceDetail: the id and the
                // name are replaced together, and only when the id is not blank.
                if (!string.IsNullOrWhiteSpace(saveRequest.SupplierId))
                {
                    this.EicSupplierId = saveRequest.SupplierId;
                    this.EicSupplierName = saveRequest.SupplierName;
                }
                // The sign is written back into the request's own TotalAmount before it is copied,
                // so the caller's request holds the signed value afterwards. Calling this method
                // twice with the same credit request flips the sign back. Example: a credit with
                // TotalAmount 200 stores -200.
                if (saveRequest.JournalType != null)
                {
                    var sign = saveRequest.JournalType == Shared.Enumerations.EnumsHelper.GetKeyValue<Shared.Enumerations.Accounts.JournalType>(Shared.Enumerations.Accounts.JournalType.PurchaseCredit) ? -1 : 1;
                    saveRequest.TotalAmount = sign * saveRequest.TotalAmount;
                }
                // When JournalType is null the request total is copied exactly as sent.
                this.EicTotalAmount = saveRequest.TotalAmount;

                // A null or empty line list leaves the existing detail lines untouched.
                if (saveRequest.OrderLineDetails != null && saveRequest.OrderLineDetails.Any())
                {
                    // Lines flagged IsDeleted are skipped completely, so this method neither
                    // changes nor removes their detail entities.
                    foreach (var lineDetailItem in saveRequest.OrderLineDetails.Where(x => x.IsDeleted == false))
                    {
                        var isNew = false;
                        EntInvComparatorDetailEntity _entInvComparatorDetailObj = null;

                        // A blank IedId marks a line with no stored detail yet: a new detail is
                        // created and added to the collection only after its fields are filled.
                        // Otherwise the detail is found by IedId among the lines already loaded
                        // into EntInvComparatorDetails, so those lines must be fetched before this
                        // call, for example through PrefetchPathEntInvComparatorDetails.
                        if (string.IsNullOrWhiteSpace(lineDetailItem.IedId))
                        {
                            isNew = true;
                            _entInvComparatorDetailObj = new EntInvComparatorDetailEntity();
                        }
                        else
                            _entInvComparatorDetailObj = this.EntInvComparatorDetails.FirstOrDefault(x => x.IedId == lineDetailItem.IedId);

                        // IedInvoicedQty, the amount and the text come directly from the request
                        // line and overwrite any earlier values on an existing detail.
                        _entInvComparatorDetailObj.IedInvoicedQty = lineDetailItem.QuantityInvoiced;
                        _entInvComparatorDetailObj.IedInvoicedAmount = lineDetailItem.TotalAmountInoviced;
                        _entInvComparatorDetailObj.IedInvoiceText = lineDetailItem.InvoiceText;
                        // Links the detail to this header by copying the header's current EicId
                        // into it.
                        _entInvComparatorDetailObj.EicId = this.EicId;
                        _entInvComparatorDetailObj.AccId = lineDetailItem.AccountCode;
                        _entInvComparatorDetailObj.IedInvoicedAmount = lineDetailItem.TotalAmountInoviced;
                        _entInvComparatorDetailObj.IedPoaccType = lineDetailItem.POAccType;
                        // Each auxiliary code comes from AuxiliaryDetail when it is present. A
                        // line without AuxiliaryDetail sets all eleven codes to null, which clears
                        // them on an existing detail.
                        _entInvComparatorDetailObj.IedAuxGen1 = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.DepartmentId : null;
                        _entInvComparatorDetailObj.IedAuxGen2 = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.EmployeeId : null;
                        _entInvComparatorDetailObj.IedAuxGen3 = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.ProjectId : null;
                        _entInvComparatorDetailObj.IedSeasonal = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.ExpenseId : null;
                        _entInvComparatorDetailObj.IedAuxVessel = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.GroupId : null;
                        _entInvComparatorDetailObj.IedNationality = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.Aux7Id : null;
                        _entInvComparatorDetailObj.IedRank = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.Aux8Id : null;
                        _entInvComparatorDetailObj.IedHfmc1 = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.Hfmc1ShortCode : null;
                        _entInvComparatorDetailObj.IedHfmc3 = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.Hfmc3ShortCode : null;
                        _entInvComparatorDetailObj.IedVessel = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.EntityVesselId : null;
                        _entInvComparatorDetailObj.IedAouShortCode = lineDetailItem.AuxiliaryDetail != null ? lineDetailItem.AuxiliaryDetail.Aux9Id : null;

                        // Recharge and recovery data are handled only for lines whose account type
                        // key differs from the key of InvoicePOAccountType.Item. Item lines keep
                        // whatever recharge fields they already had.
                        if (_entInvComparatorDetailObj.IedPoaccType != Shared.Enumerations.EnumsHelper.GetKeyValue<Shared.Enumerations.Common.InvoicePOAccountType>(Shared.Enumerations.Common.InvoicePOAccountType.Item))
                        {
                            _entInvComparatorDetailObj.IedRechargeType = lineDetailItem.RechargeType;
                            _entInvComparatorDetailObj.IedRechargeCode = lineDetailItem.RechargeCodeId;
                            _entInvComparatorDetailObj.IedHasRecoveryLines = lineDetailItem.IsRecovery;

                            #region RecoveryDetail
                            // Recovery lines are processed only when the request line has at least
                            // one and the detail exposes a recovery collection to work on.
                            if (lineDetailItem.RecoveryDetails != null && lineDetailItem.RecoveryDetails.Any() && _entInvComparatorDetailObj.EntInvCompRecoveryDetails != null)
                            {
                                foreach (var recoveryDetails in lineDetailItem.RecoveryDetails)
                                {
                                    // A blank ErdId means a new recovery line: a fresh entity is
                                    // filled by SetRecoveryDetailsProperties and appended to the
                                    // detail's recovery collection.
                                    if (string.IsNullOrWhiteSpace(recoveryDetails.ErdId))
                                    {
                                        EntInvCompRecoveryDetailEntity erdEntityObj = new EntInvCompRecoveryDetailEntity();
                                        erdEntityObj.SetRecoveryDetailsProperties(recoveryDetails);
                                        _entInvComparatorDetailObj.EntInvCompRecoveryDetails.Add(erdEntityObj);
                                    }

                                    else
                                    {
                                        // An existing ErdId is matched among the detail's loaded
                                        // recovery lines. It is updated if not flagged deleted, or
                                        // queued in entitiesToBeDeleted if it is. An ErdId with no
                                        // match is ignored.
                                        var isSame = _entInvComparatorDetailObj.EntInvCompRecoveryDetails.FirstOrDefault(x => x.ErdId == recoveryDetails.ErdId);
                                        if (isSame != null)
                                        {
                                            if (!recoveryDetails.IsDeleted)
                                                isSame.SetRecoveryDetailsProperties(recoveryDetails);
                                            else
                                                entitiesToBeDeleted.Add(isSame);
                                        }
                                    }
                                }
                            }
                            #endregion
                        }


                        // Only new details are appended, after all their fields are set; existing
                        // ones are already in the collection and were changed in place.
                        if (isNew)
                            this.EntInvComparatorDetails.Add(_entInvComparatorDetailObj);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once per type before first use, so the shared custom property tables exist before
        /// any instance or static accessor reads them.
        /// </summary>
        static EntInvoiceComparatorEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Validation rules map a field name to a function that returns an error message, where
        /// null or empty means valid. ValidateThis runs each rule on every validation.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Parameterless constructor: builds a fresh field set and sets no validator.
        /// </summary>
        public EntInvoiceComparatorEntity() : base("EntInvoiceComparatorEntity")
        {
            InitClassEmpty(null, null);
        }

        /// <summary>
        /// Uses the supplied field set instead of creating one, and sets no validator.
        /// </summary>
        public EntInvoiceComparatorEntity(IEntityFields2 fields) : base("EntInvoiceComparatorEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary>
        /// Builds a fresh field set and attaches the given validator.
        /// </summary>
        public EntInvoiceComparatorEntity(IValidator validator) : base("EntInvoiceComparatorEntity")
        {
            InitClassEmpty(validator, null);
        }

        /// <summary>
        /// EicId is set after InitClassEmpty because the property writes into Fields, which exists
        /// only once initialization has run.
        /// </summary>
        public EntInvoiceComparatorEntity(string eicId) : base("EntInvoiceComparatorEntity")
        {
            InitClassEmpty(null, null);
            this.EicId = eicId;
        }

        /// <summary>
        /// Same as the eicId constructor, but also attaches the given validator during
        /// initialization.
        /// </summary>
        public EntInvoiceComparatorEntity(string eicId, IValidator validator) : base("EntInvoiceComparatorEntity")
        {
            InitClassEmpty(validator, null);
            this.EicId = eicId;
        }

        /// <summary>
        /// Serialization constructor. When the serialization optimization is not Fast, it reads the
        /// collection and both references back under the same keys that GetObjectData writes,
        /// re-subscribes OnEntityAfterSave on each restored reference, and then runs
        /// FixupDeserialization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected EntInvoiceComparatorEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            _validationRules = new Dictionary<string, Func<string>>();
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _entInvComparatorDetails = (EntityCollection<EntInvComparatorDetailEntity>)info.GetValue("_entInvComparatorDetails", typeof(EntityCollection<EntInvComparatorDetailEntity>));
                _eNTPurchOrder = (ENTPurchOrderEntity)info.GetValue("_eNTPurchOrder", typeof(ENTPurchOrderEntity));
                if (_eNTPurchOrder != null)
                {
                    // Re-subscribing means this entity again receives AfterSave from the restored
                    // order object, as it would after a normal assignment.
                    _eNTPurchOrder.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _pURCHDisputeInvoiceReason = (PURCHDisputeInvoiceReasonEntity)info.GetValue("_pURCHDisputeInvoiceReason", typeof(PURCHDisputeInvoiceReasonEntity));
                if (_pURCHDisputeInvoiceReason != null)
                {
                    _pURCHDisputeInvoiceReason.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                // Fix-up runs last so that it sees the collection and the references already
                // restored above.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>
        /// Called by the ORM when a foreign-key field changes. CoyId and EpoOrderNo each form half
        /// of the order key, so a change to either one detaches ENTPurchOrder, and a change to
        /// DirId detaches the dispute reason. The arguments signal the related entity but do not
        /// reset the key fields, so the value just assigned is kept.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch ((EntInvoiceComparatorFieldIndex)fieldIndex)
            {
                case EntInvoiceComparatorFieldIndex.CoyId:
                    DesetupSyncENTPurchOrder(true, false);
                    break;
                case EntInvoiceComparatorFieldIndex.DirId:
                    DesetupSyncPURCHDisputeInvoiceReason(true, false);
                    break;
                case EntInvoiceComparatorFieldIndex.EpoOrderNo:
                    DesetupSyncENTPurchOrder(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>
        /// ORM callback that sets a related object by navigator name. A detail line is appended to
        /// the collection rather than replacing it, and any other name goes to
        /// OnSetRelatedEntityProperty.
        /// </summary>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch (propertyName)
            {
                case "ENTPurchOrder":
                    this.ENTPurchOrder = (ENTPurchOrderEntity)entity;
                    break;
                case "PURCHDisputeInvoiceReason":
                    this.PURCHDisputeInvoiceReason = (PURCHDisputeInvoiceReasonEntity)entity;
                    break;
                case "EntInvComparatorDetails":
                    this.EntInvComparatorDetails.Add((EntInvComparatorDetailEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>
        /// Instance entry point for the ORM; it uses the same lookup as the static
        /// GetRelationsForField.
        /// </summary>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }

        /// <summary>
        /// Returns the relation behind one navigator name, or an empty collection for an unknown
        /// name. The prefetch path properties read element [0], so each of the three known names
        /// must keep adding its relation here.
        /// </summary>
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch (fieldName)
            {
                case "ENTPurchOrder":
                    toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyIdEpoOrderNo);
                    break;
                case "PURCHDisputeInvoiceReason":
                    toReturn.Add(Relations.PURCHDisputeInvoiceReasonEntityUsingDirId);
                    break;
                case "EntInvComparatorDetails":
                    toReturn.Add(Relations.EntInvComparatorDetailEntityUsingEicId);
                    break;
            }
            return toReturn;
        }

        /// <summary>
        /// No one-way relations are declared, so the counter stays 0 and both the null case and the
        /// named case return the base result.
        /// </summary>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch (propertyName)
            {
                case null:
                    return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        /// <summary>
        /// Links a related object by navigator name. The two references go through their SetupSync
        /// methods and detail lines are appended; unknown names are ignored.
        /// </summary>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch (fieldName)
            {
                case "ENTPurchOrder":
                    SetupSyncENTPurchOrder(relatedEntity);
                    break;
                case "PURCHDisputeInvoiceReason":
                    SetupSyncPURCHDisputeInvoiceReason(relatedEntity);
                    break;
                case "EntInvComparatorDetails":
                    this.EntInvComparatorDetails.Add((EntInvComparatorDetailEntity)relatedEntity);
                    break;
            }
        }

        /// <summary>
        /// Reverses SetRelatedEntity. The references are detached without signalling the other side
        /// but with their foreign-key fields reset, and a detail line is removed from the
        /// collection using the caller's signalling flag.
        /// </summary>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch (fieldName)
            {
                case "ENTPurchOrder":
                    DesetupSyncENTPurchOrder(false, true);
                    break;
                case "PURCHDisputeInvoiceReason":
                    DesetupSyncPURCHDisputeInvoiceReason(false, true);
                    break;
                case "EntInvComparatorDetails":
                    this.PerformRelatedEntityRemoval(this.EntInvComparatorDetails, relatedEntity, signalRelatedEntityManyToOne);
                    break;
            }
        }

        /// <summary>
        /// Returns an empty list, so no related object of this kind is reported for this entity.
        /// </summary>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>
        /// Returns the order and the dispute reason when they are set, which are the objects this
        /// entity's foreign keys point at. Unset references are left out, so the list can hold 0, 1
        /// or 2 entries.
        /// </summary>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            if (_eNTPurchOrder != null)
            {
                toReturn.Add(_eNTPurchOrder);
            }
            if (_pURCHDisputeInvoiceReason != null)
            {
                toReturn.Add(_pURCHDisputeInvoiceReason);
            }
            return toReturn;
        }

        /// <summary>
        /// Reports the detail collection as the only member collection. Reading the property
        /// creates the collection if it does not exist yet.
        /// </summary>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.EntInvComparatorDetails);
            return toReturn;
        }

        /// <summary>
        /// Writes the keys the serialization constructor reads back. An entity marked for deletion
        /// writes null for all three, and a missing or empty detail collection is written as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                info.AddValue("_entInvComparatorDetails", ((_entInvComparatorDetails != null) && (_entInvComparatorDetails.Count > 0) && !this.MarkedForDeletion) ? _entInvComparatorDetails : null);
                info.AddValue("_eNTPurchOrder", (!this.MarkedForDeletion ? _eNTPurchOrder : null));
                info.AddValue("_pURCHDisputeInvoiceReason", (!this.MarkedForDeletion ? _pURCHDisputeInvoiceReason : null));
            }
            // The base data is added after this class's own values.
            base.GetObjectData(info, context);
        }

        protected override List<IEntityRelation> GetAllRelations()
        {
            return new EntInvoiceComparatorRelations().GetAllRelations();
        }

        /// <summary>
        /// Builds a filter for detail rows whose EicId equals this header's EicId, which a caller
        /// can use to fetch the lines.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoEntInvComparatorDetails()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EntInvComparatorDetailFields.EicId, null, ComparisonOperator.Equal, this.EicId));
            return bucket;
        }

        /// <summary>
        /// Filters orders on both halves of the composite key, so only the single order with this
        /// CoyId and EpoOrderNo matches.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoENTPurchOrder()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENTPurchOrderFields.EpoOrderNo, null, ComparisonOperator.Equal, this.EpoOrderNo));
            return bucket;
        }

        /// <summary>
        /// Filters dispute reasons on this header's DirId.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoPURCHDisputeInvoiceReason()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHDisputeInvoiceReasonFields.DirId, null, ComparisonOperator.Equal, this.DirId));
            return bucket;
        }

        /// <summary>
        /// Obtains the factory for this entity type from the ORM factory cache.
        /// </summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(EntInvoiceComparatorEntityFactory));
        }

        /// <summary>
        /// Queue order is the base collections first, then the detail collection.
        /// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue in
        /// that same order, so any new collection must be added to all three methods in the same
        /// position.
        /// </summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(this._entInvComparatorDetails);
        }

        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // The dequeued item replaces the detail collection field, and it may be null if null
            // was queued.
            this._entInvComparatorDetails = (EntityCollection<EntInvComparatorDetailEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>
        /// Reports true as soon as the detail collection object exists, even when it holds no
        /// lines; otherwise the base decides.
        /// </summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            toReturn |= (this._entInvComparatorDetails != null);
            return toReturn ? true : base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>
        /// The flag from requiredQueue decides between an empty detail collection and a null
        /// placeholder. Either way one item is queued, keeping positions aligned with the Get
        /// method.
        /// </summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EntInvComparatorDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntInvComparatorDetailEntityFactory))) : null);
        }

        /// <summary>
        /// Keys match the navigator names used in SetRelatedEntityProperty, and any value may be
        /// null when that side is not loaded.
        /// </summary>
        protected override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("ENTPurchOrder", _eNTPurchOrder);
            toReturn.Add("PURCHDisputeInvoiceReason", _pURCHDisputeInvoiceReason);
            toReturn.Add("EntInvComparatorDetails", _entInvComparatorDetails);
            return toReturn;
        }

        /// <summary>
        /// Runs dependency injection before the completion hook, so the hook sees injected members.
        /// </summary>
        private void InitClassMembers()
        {
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary>
        /// Creates one empty dictionary per field property of this class, keyed by the field's
        /// name. Dictionary.Add throws on a repeated key, so each field name can appear only once
        /// in this list.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("CoyId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("DirId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicAuthLevel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicAuthRequired", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicAuthStatus", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicCurrency", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicFreight", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicGoodsValue", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicInvoiceDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicInvoiceNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicIsAuthMailSent", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicIsFinalInvoice", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicIsPartInvoice", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicIsProcessed", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicJournaltype", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicSource", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicSupplierId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicSupplierName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicTax1", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicTax2", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicTax3", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicTax4", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicTotalAmount", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EicVoucher", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EonId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EpoOrderNo", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
        }

        /// <summary>
        /// Detaches the current order. The property-changed handler is removed, the order is
        /// notified when signalRelatedEntity is true, and CoyId and EpoOrderNo are reset when
        /// resetFKFields is true; the reference is dropped last.
        /// </summary>
        private void DesetupSyncENTPurchOrder(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_eNTPurchOrder, new PropertyChangedEventHandler(OnENTPurchOrderPropertyChanged), "ENTPurchOrder", StaticEntInvoiceComparatorRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, signalRelatedEntity, "EntInvoiceComparator", resetFKFields, new int[] { (int)EntInvoiceComparatorFieldIndex.CoyId, (int)EntInvoiceComparatorFieldIndex.EpoOrderNo });
            _eNTPurchOrder = null;
        }

        /// <summary>
        /// Nothing happens when the same object is passed again. Otherwise the old order is
        /// detached with signalling and a key reset, and then the new one is stored and attached
        /// with the same handler.
        /// </summary>
        private void SetupSyncENTPurchOrder(IEntityCore relatedEntity)
        {
            if (_eNTPurchOrder != relatedEntity)
            {
                DesetupSyncENTPurchOrder(true, true);
                _eNTPurchOrder = (ENTPurchOrderEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_eNTPurchOrder, new PropertyChangedEventHandler(OnENTPurchOrderPropertyChanged), "ENTPurchOrder", StaticEntInvoiceComparatorRelations.ENTPurchOrderEntityUsingCoyIdEpoOrderNoStatic, true, new string[] { });
            }
        }

        /// <summary>
        /// Empty on purpose in effect: changes to the order's properties trigger nothing here. The
        /// handler exists so that setup and desetup can attach and remove the same method.
        /// </summary>
        private void OnENTPurchOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Same steps as DesetupSyncENTPurchOrder, but for the dispute reason, where only DirId is
        /// reset.
        /// </summary>
        private void DesetupSyncPURCHDisputeInvoiceReason(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity(_pURCHDisputeInvoiceReason, new PropertyChangedEventHandler(OnPURCHDisputeInvoiceReasonPropertyChanged), "PURCHDisputeInvoiceReason", StaticEntInvoiceComparatorRelations.PURCHDisputeInvoiceReasonEntityUsingDirIdStatic, true, signalRelatedEntity, "EntInvoiceComparators", resetFKFields, new int[] { (int)EntInvoiceComparatorFieldIndex.DirId });
            _pURCHDisputeInvoiceReason = null;
        }

        /// <summary>
        /// Skips the work when the same dispute reason is passed; otherwise detaches the old one
        /// and attaches the new one.
        /// </summary>
        private void SetupSyncPURCHDisputeInvoiceReason(IEntityCore relatedEntity)
        {
            if (_pURCHDisputeInvoiceReason != relatedEntity)
            {
                DesetupSyncPURCHDisputeInvoiceReason(true, true);
                _pURCHDisputeInvoiceReason = (PURCHDisputeInvoiceReasonEntity)relatedEntity;
                this.PerformSetupSyncRelatedEntity(_pURCHDisputeInvoiceReason, new PropertyChangedEventHandler(OnPURCHDisputeInvoiceReasonPropertyChanged), "PURCHDisputeInvoiceReason", StaticEntInvoiceComparatorRelations.PURCHDisputeInvoiceReasonEntityUsingDirIdStatic, true, new string[] { });
            }
        }

        /// <summary>
        /// Changes to the dispute reason's properties trigger nothing here; the method only serves
        /// as the attach and detach target.
        /// </summary>
        private void OnPURCHDisputeInvoiceReasonPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Fixed start-up order: the OnInitializing hook, then the given or new field set, then the
        /// validator, then dependency injection, and finally OnInitialized. The constructors rely
        /// on Fields existing before any property is written.
        /// </summary>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            this.Fields = fields ?? CreateFields();
            this.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        /// <summary>
        /// Returns a new relations object on each access.
        /// </summary>
        public static EntInvoiceComparatorRelations Relations
        {
            get { return new EntInvoiceComparatorRelations(); }
        }

        /// <summary>
        /// Returns the shared static dictionary itself, so a change made through it is seen by
        /// every instance.
        /// </summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>
        /// Builds a one-to-many prefetch element for the detail lines from the first relation
        /// returned for "EntInvComparatorDetails". A new element is created on each access.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathEntInvComparatorDetails
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<EntInvComparatorDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntInvComparatorDetailEntityFactory))), (IEntityRelation)GetRelationsForField("EntInvComparatorDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvComparatorDetailEntity, 0, null, null, null, null, "EntInvComparatorDetails", RelationType.OneToMany);
            }
        }

        /// <summary>
        /// Many-to-one prefetch element for the order, built from the composite-key relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathENTPurchOrder
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrder", RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Many-to-one prefetch element for the dispute reason, built from the DirId relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathPURCHDisputeInvoiceReason
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PURCHDisputeInvoiceReasonEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHDisputeInvoiceReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHDisputeInvoiceReasonEntity, 0, null, null, null, null, "PURCHDisputeInvoiceReason", RelationType.ManyToOne);
            }
        }

        /// <summary>
        /// Instance-level view of the static type table, so the ORM can reach it through the base
        /// class.
        /// </summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary>
        /// First half of the composite key to the order. Writing it triggers
        /// PerformDesyncSetupFKFieldChange, which detaches a loaded ENTPurchOrder.
        /// </summary>
        public virtual string CoyId
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.CoyId, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.CoyId, value); }
        }

        /// <summary>
        /// Foreign key to the dispute reason. Writing it detaches a loaded
        /// PURCHDisputeInvoiceReason, and SetDisputeComparatorInvoiceProperties sets it from the
        /// request.
        /// </summary>
        public virtual string DirId
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.DirId, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.DirId, value); }
        }

        /// <summary>
        /// Set to 1 or 0 by the SetEntInvoiceComparatorProperties overloads, depending on whether
        /// authorisation is required.
        /// </summary>
        public virtual short? EicAuthLevel
        {
            // Nullable-typed properties pass false to GetValue and non-nullable ones pass true. A
            // null stored in a non-nullable field therefore comes back as a default value instead
            // of failing the cast.
            get { return (short?)GetValue((int)EntInvoiceComparatorFieldIndex.EicAuthLevel, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicAuthLevel, value); }
        }

        public virtual bool? EicAuthRequired
        {
            get { return (bool?)GetValue((int)EntInvoiceComparatorFieldIndex.EicAuthRequired, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicAuthRequired, value); }
        }

        /// <summary>
        /// Holds the status value converted from SciId by SetDisputeComparatorInvoiceProperties.
        /// </summary>
        public virtual short EicAuthStatus
        {
            get { return (short)GetValue((int)EntInvoiceComparatorFieldIndex.EicAuthStatus, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicAuthStatus, value); }
        }

        /// <summary>
        /// Found by its "CreatedBy" suffix in SetAuditFields and set to the current user id on the
        /// first save of a new entity.
        /// </summary>
        public virtual string EicCreatedBy
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicCreatedBy, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicCreatedBy, value); }
        }

        /// <summary>
        /// Set to local DateTime.Now on the first save of a new entity, unless ByPassAutoAuditing
        /// is true.
        /// </summary>
        public virtual DateTime EicCreatedOn
        {
            get { return (DateTime)GetValue((int)EntInvoiceComparatorFieldIndex.EicCreatedOn, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicCreatedOn, value); }
        }

        public virtual string EicCurrency
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicCurrency, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicCurrency, value); }
        }

        /// <summary>
        /// Negative for purchase credits and null when no freight was sent.
        /// </summary>
        public virtual decimal? EicFreight
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicFreight, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicFreight, value); }
        }

        public virtual decimal? EicGoodsValue
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicGoodsValue, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicGoodsValue, value); }
        }

        /// <summary>
        /// The detail lines link back through this value. On a new entity whose single string key
        /// is still null, OnBeforeEntitySave can generate the key.
        /// </summary>
        public virtual string EicId
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicId, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicId, value); }
        }

        /// <summary>
        /// The EntityInvoiceRequest methods store only the date part; SaveEntityInvoiceRequest and
        /// edit detail input are copied with any time kept.
        /// </summary>
        public virtual DateTime? EicInvoiceDate
        {
            get { return (DateTime?)GetValue((int)EntInvoiceComparatorFieldIndex.EicInvoiceDate, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicInvoiceDate, value); }
        }

        public virtual string EicInvoiceNumber
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicInvoiceNumber, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicInvoiceNumber, value); }
        }

        public virtual short EicIsAuthMailSent
        {
            get { return (short)GetValue((int)EntInvoiceComparatorFieldIndex.EicIsAuthMailSent, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicIsAuthMailSent, value); }
        }

        public virtual bool? EicIsFinalInvoice
        {
            get { return (bool?)GetValue((int)EntInvoiceComparatorFieldIndex.EicIsFinalInvoice, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicIsFinalInvoice, value); }
        }

        public virtual short EicIsPartInvoice
        {
            get { return (short)GetValue((int)EntInvoiceComparatorFieldIndex.EicIsPartInvoice, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicIsPartInvoice, value); }
        }

        public virtual short EicIsProcessed
        {
            get { return (short)GetValue((int)EntInvoiceComparatorFieldIndex.EicIsProcessed, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicIsProcessed, value); }
        }

        /// <summary>
        /// Holds the GetKeyValue key of the journal type, and the PurchaseCredit key here goes with
        /// negative amounts.
        /// </summary>
        public virtual string EicJournaltype
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicJournaltype, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicJournaltype, value); }
        }

        public virtual string EicSource
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicSource, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicSource, value); }
        }

        public virtual string EicSupplierId
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicSupplierId, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicSupplierId, value); }
        }

        /// <summary>
        /// At most 50 characters when written by the SetEntInvoiceComparatorProperties overloads.
        /// </summary>
        public virtual string EicSupplierName
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicSupplierName, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicSupplierName, value); }
        }

        public virtual decimal? EicTax1
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicTax1, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicTax1, value); }
        }

        public virtual decimal? EicTax2
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicTax2, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicTax2, value); }
        }

        public virtual decimal? EicTax3
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicTax3, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicTax3, value); }
        }

        public virtual decimal? EicTax4
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicTax4, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicTax4, value); }
        }

        /// <summary>
        /// Either goods plus freight plus taxes, signed for credits, or the sum of the line totals,
        /// depending on which Set method filled the entity.
        /// </summary>
        public virtual decimal? EicTotalAmount
        {
            get { return (decimal?)GetValue((int)EntInvoiceComparatorFieldIndex.EicTotalAmount, false); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicTotalAmount, value); }
        }

        /// <summary>
        /// Matched by suffix in SetAuditFields and set on every save when a current user id is
        /// available.
        /// </summary>
        public virtual string EicUpdatedBy
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicUpdatedBy, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicUpdatedBy, value); }
        }

        /// <summary>
        /// Set to local DateTime.Now on every save unless ByPassAutoAuditing is true.
        /// </summary>
        public virtual DateTime EicUpdatedOn
        {
            get { return (DateTime)GetValue((int)EntInvoiceComparatorFieldIndex.EicUpdatedOn, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicUpdatedOn, value); }
        }

        public virtual string EicVoucher
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EicVoucher, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EicVoucher, value); }
        }

        public virtual string EonId
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EonId, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EonId, value); }
        }

        /// <summary>
        /// Second half of the composite key to the order. Writing it detaches a loaded
        /// ENTPurchOrder, just as CoyId does.
        /// </summary>
        public virtual string EpoOrderNo
        {
            get { return (string)GetValue((int)EntInvoiceComparatorFieldIndex.EpoOrderNo, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.EpoOrderNo, value); }
        }

        public virtual Guid Rowguid
        {
            get { return (Guid)GetValue((int)EntInvoiceComparatorFieldIndex.Rowguid, true); }
            set { SetValue((int)EntInvoiceComparatorFieldIndex.Rowguid, value); }
        }

        /// <summary>
        /// The collection is created on first read and stored in the backing field, so the Add
        /// calls in this class get a collection even before any lines are fetched.
        /// </summary>
        [TypeContained(typeof(EntInvComparatorDetailEntity))]
        public virtual EntityCollection<EntInvComparatorDetailEntity> EntInvComparatorDetails
        {
            get { return GetOrCreateEntityCollection<EntInvComparatorDetailEntity, EntInvComparatorDetailEntityFactory>("EntInvoiceComparator", true, false, ref _entInvComparatorDetails); }
        }

        /// <summary>
        /// During deserialization the reference is synced directly. Otherwise
        /// SetSingleRelatedEntityNavigator lets the ORM update both this side and the order's side.
        /// </summary>
        [Browsable(false)]
        public virtual ENTPurchOrderEntity ENTPurchOrder
        {
            get { return _eNTPurchOrder; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncENTPurchOrder(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "EntInvoiceComparator", "ENTPurchOrder", _eNTPurchOrder, true);
                }
            }
        }

        /// <summary>
        /// Same pattern as ENTPurchOrder for the dispute reason: direct sync while deserializing,
        /// and the ORM navigator setter otherwise.
        /// </summary>
        [Browsable(false)]
        public virtual PURCHDisputeInvoiceReasonEntity PURCHDisputeInvoiceReason
        {
            get { return _pURCHDisputeInvoiceReason; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncPURCHDisputeInvoiceReason(value);
                }
                else
                {
                    SetSingleRelatedEntityNavigator(value, "EntInvoiceComparators", "PURCHDisputeInvoiceReason", _pURCHDisputeInvoiceReason, true);
                }
            }
        }

        /// <summary>
        /// ORM metadata: this entity belongs to no inheritance hierarchy and is not a subtype.
        /// </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>
        /// Numeric entity type code that the ORM uses to identify this class, also passed in the
        /// prefetch path elements.
        /// </summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue
        {
            get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntInvoiceComparatorEntity; }
        }

        /// <summary>
        /// Adds nothing beyond the base hook, which InitClassEmpty calls as its last step.
        /// </summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>
        /// Raised by the IsValidEntity setter whenever the stored validity actually changes.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// The setter raises ValidationChanged only on a real change, so setting the same value
        /// twice raises the event at most once.
        /// </summary>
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

        /// <summary>
        /// Runs every rule; each non-empty message is recorded as a field error and raises
        /// PropertyChanged for that field. Validity then depends on whether any field error exists
        /// at all, including errors set through SetRelatedEntityFieldError. This method clears no
        /// errors, so earlier errors still count.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string error = rule.Value();
                if (!string.IsNullOrEmpty(error))
                {
                    SetEntityFieldError(rule.Key, error, false);
                    OnPropertyChanged(rule.Key);
                }
            }
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields found by name suffix, using the current user from the service
        /// locator. A new entity gets its Created fields, and every save sets the Updated fields. A
        /// null user id leaves the user field unchanged, and times are local DateTime.Now.
        /// </summary>
        private void SetAuditFields()
        {
            IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave skips SetAuditFields, so audit values the caller set are
        /// saved as given.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook order matters: base hook, then audit stamping, then validation, then key
        /// generation. Audit values are therefore in place before the rules run, and no key is
        /// generated for an entity that fails validation.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            if (!ValidateThis())
            {
                // Each field error goes on its own line under the fixed heading, and the exception
                // carries this entity.
                StringBuilder errors = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(fieldError.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }
            // A key is generated only for a new entity whose single primary-key field is a string
            // that is still null, and only when the generator accepts the entity. Composite keys,
            // non-string keys and keys already set are left alone.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (keyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string primaryKey = keyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets outside code record an error against a field and raise PropertyChanged for it.
        /// ValidateThis then counts that error, so the next save throws.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        /// <summary>
        /// Name constants that match the navigator strings used in the relation switches and in
        /// GetRelatedData.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string ENTPurchOrder = "ENTPurchOrder";
            public static readonly string PURCHDisputeInvoiceReason = "PURCHDisputeInvoiceReason";
            public static readonly string EntInvComparatorDetails = "EntInvComparatorDetails";
        }
    }
}
