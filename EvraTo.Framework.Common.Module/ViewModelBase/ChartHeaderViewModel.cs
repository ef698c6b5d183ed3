/*
 * Wraps a ChartHeader entity so views can bind to it and edit it. Two groups of properties read
 * and write the entity: string values whose names start with Chh, and values typed from
 * ChartHeaderTypes. Most typed values are named after a Chh string with the prefix dropped. Every
 * getter returns the entity's member, or that type's default when no entity is wrapped. Every
 * setter acts only when an entity exists and object.Equals reports a difference; it then writes
 * the entity, raises a change notification and calls AddConditionalIsDirty. No property reads or
 * updates another, so related string and typed values are set independently.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart header, as its views show and edit it.
    /// </summary>
    public class ChartHeaderViewModel : BaseEntityWrapper<ChartHeader>
    {
        #region Constructors

        /// <summary>
        /// Hands everything to the base constructor. The third base argument is always false here,
        /// while isStartMarkingDirty and showDeleteConfirmation default to true and are forwarded
        /// as given.
        /// </summary>
        public ChartHeaderViewModel(ChartHeader entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base parameterless constructor and assigns no entity. While Entity is null,
        /// all getters yield defaults and all setters return without writing.
        /// </summary>
        public ChartHeaderViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartHeader.ChhAccAccruedVoyExp"/>
        /// </summary>
        public string ChhAccAccruedVoyExp
        {
            // Reads the entity on every call, so a change made directly on the ChartHeader object
            // shows here on the next read, even though this class raised no notification for it.
            get { return Entity != null ? Entity.ChhAccAccruedVoyExp : default(string); }
            set
            {
                // Both conditions must hold before anything happens. A null Entity makes the
                // assignment vanish silently, and an equal value raises no notification and does
                // not call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChhAccAccruedVoyExp, value))
                {
                    // Writing the entity first means a listener that reads ChhAccAccruedVoyExp
                    // inside its change handler already sees the new value.
                    Entity.ChhAccAccruedVoyExp = value;
                    RaisePropertyChanged(() => ChhAccAccruedVoyExp);
                    // Runs last, after the entity and the listeners are up to date, and only for a
                    // real change.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccAgentAccruals"/>
        /// </summary>
        public string ChhAccAgentAccruals
        {
            // Null when no entity is wrapped, so a binding shows an empty value instead of
            // failing.
            get { return Entity != null ? Entity.ChhAccAgentAccruals : default(string); }
            set
            {
                // object.Equals on two strings compares their characters exactly. "ab" and "AB"
                // differ, and so do "ab" and "ab " with a trailing space, so each of those
                // assignments counts as a change.
                if (Entity != null && !Equals(Entity.ChhAccAgentAccruals, value))
                {
                    Entity.ChhAccAgentAccruals = value;
                    RaisePropertyChanged(() => ChhAccAgentAccruals);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccAgents"/>
        /// </summary>
        public string ChhAccAgents
        {
            // No trimming, case folding or validation happens here or in the setter. Any string,
            // including null or empty, is stored exactly as given.
            get { return Entity != null ? Entity.ChhAccAgents : default(string); }
            set
            {
                // Null and the empty string are different under object.Equals. Replacing null with
                // "" therefore writes the entity, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChhAccAgents, value))
                {
                    Entity.ChhAccAgents = value;
                    RaisePropertyChanged(() => ChhAccAgents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccBunkerInvent"/>
        /// </summary>
        public string ChhAccBunkerInvent
        {
            // Nothing is cached on the view model, so this always reflects what the entity holds
            // at the moment of the read.
            get { return Entity != null ? Entity.ChhAccBunkerInvent : default(string); }
            set
            {
                // Reassigning the value already held, for example a two-way binding echoing it
                // back, stops here with no notification.
                if (Entity != null && !Equals(Entity.ChhAccBunkerInvent, value))
                {
                    Entity.ChhAccBunkerInvent = value;
                    RaisePropertyChanged(() => ChhAccBunkerInvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccBunkerUsage"/>
        /// </summary>
        public string ChhAccBunkerUsage
        {
            // Shares its name, minus the Chh prefix, with the typed AccBunkerUsage further down.
            // The two read separate entity members, and neither getter looks at the other.
            get { return Entity != null ? Entity.ChhAccBunkerUsage : default(string); }
            set
            {
                // A write here leaves AccBunkerUsage and its listeners untouched, so the caller
                // must keep the pair consistent.
                if (Entity != null && !Equals(Entity.ChhAccBunkerUsage, value))
                {
                    Entity.ChhAccBunkerUsage = value;
                    RaisePropertyChanged(() => ChhAccBunkerUsage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccCharges"/>
        /// </summary>
        public string ChhAccCharges
        {
            // With no entity this yields null, which looks the same as an entity whose
            // ChhAccCharges is null.
            get { return Entity != null ? Entity.ChhAccCharges : default(string); }
            set
            {
                // An assignment made while no entity is wrapped is discarded without notice. The
                // next read still returns null, not the value just set.
                if (Entity != null && !Equals(Entity.ChhAccCharges, value))
                {
                    Entity.ChhAccCharges = value;
                    RaisePropertyChanged(() => ChhAccCharges);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccClearCob"/>
        /// </summary>
        public string ChhAccClearCob
        {
            // Paired by name with the typed AccClearCob below. Each reads its own member, so the
            // two can disagree.
            get { return Entity != null ? Entity.ChhAccClearCob : default(string); }
            set
            {
                // Example: with "X1" stored, assigning "x1" passes this guard because the case
                // differs, and the entity ends up holding "x1".
                if (Entity != null && !Equals(Entity.ChhAccClearCob, value))
                {
                    Entity.ChhAccClearCob = value;
                    RaisePropertyChanged(() => ChhAccClearCob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccClientRecharge"/>
        /// </summary>
        public string ChhAccClientRecharge
        {
            // The typed AccClientRecharge below is a separate member. Nothing here copies between
            // them.
            get { return Entity != null ? Entity.ChhAccClientRecharge : default(string); }
            set
            {
                // An identical string arriving again ends here, so repeated binding updates cost
                // no notification.
                if (Entity != null && !Equals(Entity.ChhAccClientRecharge, value))
                {
                    Entity.ChhAccClientRecharge = value;
                    RaisePropertyChanged(() => ChhAccClientRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccCreditors"/>
        /// </summary>
        public string ChhAccCreditors
        {
            // Any text is accepted unchanged. No format or length rule is applied before it
            // reaches the entity.
            get { return Entity != null ? Entity.ChhAccCreditors : default(string); }
            set
            {
                // Going from "" back to null is a change, just like the reverse, and so calls
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChhAccCreditors, value))
                {
                    Entity.ChhAccCreditors = value;
                    RaisePropertyChanged(() => ChhAccCreditors);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccDebtorControl"/>
        /// </summary>
        public string ChhAccDebtorControl
        {
            // Has a typed counterpart, AccDebtorControl, that is read and written on its own.
            get { return Entity != null ? Entity.ChhAccDebtorControl : default(string); }
            set
            {
                // AddConditionalIsDirty is reached only when this guard passes, never for a no-op
                // assignment.
                if (Entity != null && !Equals(Entity.ChhAccDebtorControl, value))
                {
                    Entity.ChhAccDebtorControl = value;
                    RaisePropertyChanged(() => ChhAccDebtorControl);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccDebtors"/>
        /// </summary>
        public string ChhAccDebtors
        {
            // The typed AccDebtors further down is set independently. Changing this string does
            // not notify for it.
            get { return Entity != null ? Entity.ChhAccDebtors : default(string); }
            set
            {
                // "A1 " with a trailing space and "A1" are different values here, so trailing
                // whitespace alone counts as an edit.
                if (Entity != null && !Equals(Entity.ChhAccDebtors, value))
                {
                    Entity.ChhAccDebtors = value;
                    RaisePropertyChanged(() => ChhAccDebtors);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccEarlyDiscount"/>
        /// </summary>
        public string ChhAccEarlyDiscount
        {
            // No typed property shares this name with the prefix dropped. The typed region has
            // AccountMasterEarlyDiscount instead, and the code does not link the two.
            get { return Entity != null ? Entity.ChhAccEarlyDiscount : default(string); }
            set
            {
                // Dropped without a trace when Entity is null. There is no error and no
                // notification.
                if (Entity != null && !Equals(Entity.ChhAccEarlyDiscount, value))
                {
                    Entity.ChhAccEarlyDiscount = value;
                    RaisePropertyChanged(() => ChhAccEarlyDiscount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccEntitySuspense"/>
        /// </summary>
        public string ChhAccEntitySuspense
        {
            // Paired by name with AccEntitySuspense below. Each property keeps its own entity
            // member.
            get { return Entity != null ? Entity.ChhAccEntitySuspense : default(string); }
            set
            {
                // The order is fixed: entity write, then notification, then AddConditionalIsDirty.
                // A listener running during the notification sees the new value before
                // AddConditionalIsDirty is called.
                if (Entity != null && !Equals(Entity.ChhAccEntitySuspense, value))
                {
                    Entity.ChhAccEntitySuspense = value;
                    RaisePropertyChanged(() => ChhAccEntitySuspense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccExchDiff"/>
        /// </summary>
        public string ChhAccExchDiff
        {
            // Returns null when unwrapped, the same default as every string property in this
            // class.
            get { return Entity != null ? Entity.ChhAccExchDiff : default(string); }
            set
            {
                // Case matters: "Ab" replacing "AB" is written and notified.
                if (Entity != null && !Equals(Entity.ChhAccExchDiff, value))
                {
                    Entity.ChhAccExchDiff = value;
                    RaisePropertyChanged(() => ChhAccExchDiff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccFreight"/>
        /// </summary>
        public string ChhAccFreight
        {
            // The typed AccFreight below reads a different member of the entity, so a view bound
            // to both can show two unrelated values.
            get { return Entity != null ? Entity.ChhAccFreight : default(string); }
            set
            {
                // Same-value assignments end here, so a view refreshing its fields does not
                // trigger AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChhAccFreight, value))
                {
                    Entity.ChhAccFreight = value;
                    RaisePropertyChanged(() => ChhAccFreight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccGroupCrcontrol"/>
        /// </summary>
        public string ChhAccGroupCrcontrol
        {
            // Linked by name to AccGroupCrcontrol in the typed region, but nothing updates one
            // when the other changes.
            get { return Entity != null ? Entity.ChhAccGroupCrcontrol : default(string); }
            set
            {
                // Passes only with a live entity and a value that object.Equals judges different.
                if (Entity != null && !Equals(Entity.ChhAccGroupCrcontrol, value))
                {
                    Entity.ChhAccGroupCrcontrol = value;
                    RaisePropertyChanged(() => ChhAccGroupCrcontrol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccGroupDrcontrol"/>
        /// </summary>
        public string ChhAccGroupDrcontrol
        {
            // The Cr and Dr variants are separate entity members, so a change to one leaves the
            // other as it was.
            get { return Entity != null ? Entity.ChhAccGroupDrcontrol : default(string); }
            set
            {
                // Null over a non-empty string passes the guard, so clearing the value is treated
                // like any other edit.
                if (Entity != null && !Equals(Entity.ChhAccGroupDrcontrol, value))
                {
                    Entity.ChhAccGroupDrcontrol = value;
                    RaisePropertyChanged(() => ChhAccGroupDrcontrol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccGroupRecharge"/>
        /// </summary>
        public string ChhAccGroupRecharge
        {
            // Independent of the typed AccGroupRecharge below.
            get { return Entity != null ? Entity.ChhAccGroupRecharge : default(string); }
            set
            {
                // When the wrapper holds no entity, the new value is lost, and listeners hear
                // nothing.
                if (Entity != null && !Equals(Entity.ChhAccGroupRecharge, value))
                {
                    Entity.ChhAccGroupRecharge = value;
                    RaisePropertyChanged(() => ChhAccGroupRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccInterCmpBnkAcc"/>
        /// </summary>
        public string ChhAccInterCmpBnkAcc
        {
            // The typed AccInterCmpBnkAcc below is kept apart from this string.
            get { return Entity != null ? Entity.ChhAccInterCmpBnkAcc : default(string); }
            set
            {
                // Exact comparison: an added trailing space makes the value differ and triggers
                // the whole change path.
                if (Entity != null && !Equals(Entity.ChhAccInterCmpBnkAcc, value))
                {
                    Entity.ChhAccInterCmpBnkAcc = value;
                    RaisePropertyChanged(() => ChhAccInterCmpBnkAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccInvAccr"/>
        /// </summary>
        public string ChhAccInvAccr
        {
            // Reads the entity's member directly. The typed AccInvAccr is a different member.
            get { return Entity != null ? Entity.ChhAccInvAccr : default(string); }
            set
            {
                // A repeat of the stored value is ignored here.
                if (Entity != null && !Equals(Entity.ChhAccInvAccr, value))
                {
                    Entity.ChhAccInvAccr = value;
                    RaisePropertyChanged(() => ChhAccInvAccr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccOrdAccr"/>
        /// </summary>
        public string ChhAccOrdAccr
        {
            // Has a typed partner, AccOrdAccr, that this setter never touches.
            get { return Entity != null ? Entity.ChhAccOrdAccr : default(string); }
            set
            {
                // Entity presence is checked first, so the comparison never runs against a missing
                // entity.
                if (Entity != null && !Equals(Entity.ChhAccOrdAccr, value))
                {
                    Entity.ChhAccOrdAccr = value;
                    RaisePropertyChanged(() => ChhAccOrdAccr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccPackaging"/>
        /// </summary>
        public string ChhAccPackaging
        {
            // Separate from the typed AccPackaging further down.
            get { return Entity != null ? Entity.ChhAccPackaging : default(string); }
            set
            {
                // Case-only edits such as "pk" to "PK" pass the guard and are written.
                if (Entity != null && !Equals(Entity.ChhAccPackaging, value))
                {
                    Entity.ChhAccPackaging = value;
                    RaisePropertyChanged(() => ChhAccPackaging);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccPfpayables"/>
        /// </summary>
        public string ChhAccPfpayables
        {
            // Paired by name with AccPfpayables. Each is read and written on its own.
            get { return Entity != null ? Entity.ChhAccPfpayables : default(string); }
            set
            {
                // Nothing is stored when Entity is null, and the next read returns null.
                if (Entity != null && !Equals(Entity.ChhAccPfpayables, value))
                {
                    Entity.ChhAccPfpayables = value;
                    RaisePropertyChanged(() => ChhAccPfpayables);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccRetEarn"/>
        /// </summary>
        public string ChhAccRetEarn
        {
            // The typed AccRetEarn below is an independent member.
            get { return Entity != null ? Entity.ChhAccRetEarn : default(string); }
            set
            {
                // Only a real difference reaches the write, the notification and
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChhAccRetEarn, value))
                {
                    Entity.ChhAccRetEarn = value;
                    RaisePropertyChanged(() => ChhAccRetEarn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVatin"/>
        /// </summary>
        public string ChhAccVatin
        {
            // ChhAccVatin and ChhAccVatout are separate entity members, and each has its own typed
            // partner further down.
            get { return Entity != null ? Entity.ChhAccVatin : default(string); }
            set
            {
                // Null over "" and "" over null both count as changes under object.Equals.
                if (Entity != null && !Equals(Entity.ChhAccVatin, value))
                {
                    Entity.ChhAccVatin = value;
                    RaisePropertyChanged(() => ChhAccVatin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVatout"/>
        /// </summary>
        public string ChhAccVatout
        {
            // Reads only its own member. Nothing here keeps it in step with ChhAccVatin.
            get { return Entity != null ? Entity.ChhAccVatout : default(string); }
            set
            {
                // An identical value ends the setter with no side effects.
                if (Entity != null && !Equals(Entity.ChhAccVatout, value))
                {
                    Entity.ChhAccVatout = value;
                    RaisePropertyChanged(() => ChhAccVatout);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVesselRecharge"/>
        /// </summary>
        public string ChhAccVesselRecharge
        {
            // The typed AccVesselRecharge below is set separately.
            get { return Entity != null ? Entity.ChhAccVesselRecharge : default(string); }
            set
            {
                // The entity is written before listeners are told, so handlers read the new value.
                if (Entity != null && !Equals(Entity.ChhAccVesselRecharge, value))
                {
                    Entity.ChhAccVesselRecharge = value;
                    RaisePropertyChanged(() => ChhAccVesselRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccVoyagesIp"/>
        /// </summary>
        public string ChhAccVoyagesIp
        {
            // Paired by name with the typed AccVoyagesIp, the last property in this class.
            get { return Entity != null ? Entity.ChhAccVoyagesIp : default(string); }
            set
            {
                // Unchanged values and a missing entity both make this a no-op.
                if (Entity != null && !Equals(Entity.ChhAccVoyagesIp, value))
                {
                    Entity.ChhAccVoyagesIp = value;
                    RaisePropertyChanged(() => ChhAccVoyagesIp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccagentsuspense"/>
        /// </summary>
        public string ChhAccagentsuspense
        {
            // Its typed counterpart is spelled Accagentssuspense, with a double s, so a search for
            // this exact name will not find that property.
            get { return Entity != null ? Entity.ChhAccagentsuspense : default(string); }
            set
            {
                // Case-sensitive comparison: a value differing only in letter case is written.
                if (Entity != null && !Equals(Entity.ChhAccagentsuspense, value))
                {
                    Entity.ChhAccagentsuspense = value;
                    RaisePropertyChanged(() => ChhAccagentsuspense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccashaccrual"/>
        /// </summary>
        public string ChhAcccashaccrual
        {
            // The typed Acccashaccrual below reads a different entity member.
            get { return Entity != null ? Entity.ChhAcccashaccrual : default(string); }
            set
            {
                // No entity means the assignment is dropped and the getter keeps returning null.
                if (Entity != null && !Equals(Entity.ChhAcccashaccrual, value))
                {
                    Entity.ChhAcccashaccrual = value;
                    RaisePropertyChanged(() => ChhAcccashaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccrwintermediary"/>
        /// </summary>
        public string ChhAcccrwintermediary
        {
            // Independent of the typed Acccrwintermediary.
            get { return Entity != null ? Entity.ChhAcccrwintermediary : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcccrwintermediary, value))
                {
                    Entity.ChhAcccrwintermediary = value;
                    RaisePropertyChanged(() => ChhAcccrwintermediary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccrwtaccrual"/>
        /// </summary>
        public string ChhAcccrwtaccrual
        {
            // The crwt and crww names differ by one letter but map to separate entity members, so
            // a typo binds to the wrong field without any error.
            get { return Entity != null ? Entity.ChhAcccrwtaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcccrwtaccrual, value))
                {
                    Entity.ChhAcccrwtaccrual = value;
                    RaisePropertyChanged(() => ChhAcccrwtaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcccrwwaccrual"/>
        /// </summary>
        public string ChhAcccrwwaccrual
        {
            // Reads only ChhAcccrwwaccrual. Its typed partner is Acccrwwaccrual.
            get { return Entity != null ? Entity.ChhAcccrwwaccrual : default(string); }
            set
            {
                // Repeat assignments of the stored value stop here.
                if (Entity != null && !Equals(Entity.ChhAcccrwwaccrual, value))
                {
                    Entity.ChhAcccrwwaccrual = value;
                    RaisePropertyChanged(() => ChhAcccrwwaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccdisbaccrual"/>
        /// </summary>
        public string ChhAccdisbaccrual
        {
            // Paired by name with Accdisbaccrual below, which this setter leaves alone.
            get { return Entity != null ? Entity.ChhAccdisbaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccdisbaccrual, value))
                {
                    Entity.ChhAccdisbaccrual = value;
                    RaisePropertyChanged(() => ChhAccdisbaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccluboilinventory"/>
        /// </summary>
        public string ChhAccluboilinventory
        {
            // The typed Accluboilinventory is separate.
            get { return Entity != null ? Entity.ChhAccluboilinventory : default(string); }
            set
            {
                // Trailing or leading spaces make a value differ, so they are written and notified
                // as an edit.
                if (Entity != null && !Equals(Entity.ChhAccluboilinventory, value))
                {
                    Entity.ChhAccluboilinventory = value;
                    RaisePropertyChanged(() => ChhAccluboilinventory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccnonApprSales"/>
        /// </summary>
        public string ChhAccnonApprSales
        {
            // Its typed counterpart uses a longer name, AccNonApprovedSales, and the two are not
            // linked in code.
            get { return Entity != null ? Entity.ChhAccnonApprSales : default(string); }
            set
            {
                // Only a differing value with an entity present gets past this point.
                if (Entity != null && !Equals(Entity.ChhAccnonApprSales, value))
                {
                    Entity.ChhAccnonApprSales = value;
                    RaisePropertyChanged(() => ChhAccnonApprSales);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccpaintinventory"/>
        /// </summary>
        public string ChhAccpaintinventory
        {
            // The typed Accpaintinventory below reads its own member.
            get { return Entity != null ? Entity.ChhAccpaintinventory : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccpaintinventory, value))
                {
                    Entity.ChhAccpaintinventory = value;
                    RaisePropertyChanged(() => ChhAccpaintinventory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccsafetyservice"/>
        /// </summary>
        public string ChhAccsafetyservice
        {
            // ChhAccsafetyservice and ChhAccsafetystores share a prefix but are different members
            // with different typed partners.
            get { return Entity != null ? Entity.ChhAccsafetyservice : default(string); }
            set
            {
                // Null is accepted and stored like any other string when it differs from the
                // current value.
                if (Entity != null && !Equals(Entity.ChhAccsafetyservice, value))
                {
                    Entity.ChhAccsafetyservice = value;
                    RaisePropertyChanged(() => ChhAccsafetyservice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccsafetystores"/>
        /// </summary>
        public string ChhAccsafetystores
        {
            // Separate from Accsafetystores in the typed region.
            get { return Entity != null ? Entity.ChhAccsafetystores : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccsafetystores, value))
                {
                    Entity.ChhAccsafetystores = value;
                    RaisePropertyChanged(() => ChhAccsafetystores);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccsdryaccrual"/>
        /// </summary>
        public string ChhAccsdryaccrual
        {
            // Paired by name with the typed Accsdryaccrual.
            get { return Entity != null ? Entity.ChhAccsdryaccrual : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccsdryaccrual, value))
                {
                    Entity.ChhAccsdryaccrual = value;
                    RaisePropertyChanged(() => ChhAccsdryaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcctax1"/>
        /// </summary>
        public string ChhAcctax1
        {
            // The three numbered tax strings are distinct members. Setting ChhAcctax1 affects
            // neither ChhAcctax2 nor ChhAcctax3.
            get { return Entity != null ? Entity.ChhAcctax1 : default(string); }
            set
            {
                // Setting the current value again does nothing.
                if (Entity != null && !Equals(Entity.ChhAcctax1, value))
                {
                    Entity.ChhAcctax1 = value;
                    RaisePropertyChanged(() => ChhAcctax1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcctax2"/>
        /// </summary>
        public string ChhAcctax2
        {
            // Has its own typed partner, Acctax2, which is written independently.
            get { return Entity != null ? Entity.ChhAcctax2 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcctax2, value))
                {
                    Entity.ChhAcctax2 = value;
                    RaisePropertyChanged(() => ChhAcctax2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAcctax3"/>
        /// </summary>
        public string ChhAcctax3
        {
            // Last of the three tax strings. Its typed partner is Acctax3.
            get { return Entity != null ? Entity.ChhAcctax3 : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAcctax3, value))
                {
                    Entity.ChhAcctax3 = value;
                    RaisePropertyChanged(() => ChhAcctax3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhAccvesselcash"/>
        /// </summary>
        public string ChhAccvesselcash
        {
            // Paired by name with the typed Accvesselcash, whose lowercase v matches this one.
            get { return Entity != null ? Entity.ChhAccvesselcash : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhAccvesselcash, value))
                {
                    Entity.ChhAccvesselcash = value;
                    RaisePropertyChanged(() => ChhAccvesselcash);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhCharttype"/>
        /// </summary>
        public string ChhCharttype
        {
            // No typed property in this class corresponds to this value.
            get { return Entity != null ? Entity.ChhCharttype : default(string); }
            set
            {
                // Any string is accepted, and only an exact difference triggers the change path.
                if (Entity != null && !Equals(Entity.ChhCharttype, value))
                {
                    Entity.ChhCharttype = value;
                    RaisePropertyChanged(() => ChhCharttype);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhCoyGroup"/>
        /// </summary>
        public string ChhCoyGroup
        {
            // No typed counterpart exists here, and no other property reads this value.
            get { return Entity != null ? Entity.ChhCoyGroup : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhCoyGroup, value))
                {
                    Entity.ChhCoyGroup = value;
                    RaisePropertyChanged(() => ChhCoyGroup);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhCoyType"/>
        /// </summary>
        public string ChhCoyType
        {
            // ChartHeaderResponseViewModel also has a ChhCoyType and derives IsCoyTypeEntity from
            // it. This class has no such derived property.
            get { return Entity != null ? Entity.ChhCoyType : default(string); }
            set
            {
                // A change raises a notification for ChhCoyType only.
                if (Entity != null && !Equals(Entity.ChhCoyType, value))
                {
                    Entity.ChhCoyType = value;
                    RaisePropertyChanged(() => ChhCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhDeleted"/>
        /// </summary>
        public Nullable<bool> ChhDeleted
        {
            // A three-state value: true, false or null. With no entity, this reads null, the same
            // as an entity that never set it.
            get { return Entity != null ? Entity.ChhDeleted : default(Nullable<bool>); }
            set
            {
                // object.Equals treats null and null as equal, so clearing an already-null value
                // is a no-op. Null to false, or false to true, is a change.
                if (Entity != null && !Equals(Entity.ChhDeleted, value))
                {
                    Entity.ChhDeleted = value;
                    RaisePropertyChanged(() => ChhDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhDesc"/>
        /// </summary>
        public string ChhDesc
        {
            // Plain text, stored as given with no trimming or length check.
            get { return Entity != null ? Entity.ChhDesc : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhDesc, value))
                {
                    Entity.ChhDesc = value;
                    RaisePropertyChanged(() => ChhDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhId"/>
        /// </summary>
        public string ChhId
        {
            // Can be changed like any other field. Nothing in this class stops an edit to it,
            // which is written, notified and passed to AddConditionalIsDirty.
            get { return Entity != null ? Entity.ChhId : default(string); }
            set
            {
                // Changing the identifier's case, such as "a1" to "A1", counts as a change here.
                if (Entity != null && !Equals(Entity.ChhId, value))
                {
                    Entity.ChhId = value;
                    RaisePropertyChanged(() => ChhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhPurchasePriceVariance"/>
        /// </summary>
        public string ChhPurchasePriceVariance
        {
            // Its typed counterpart is AccPurchasePriceVariance. This string name has no Acc part,
            // and the two are not linked.
            get { return Entity != null ? Entity.ChhPurchasePriceVariance : default(string); }
            set
            {
                // Dropped silently when no entity is wrapped.
                if (Entity != null && !Equals(Entity.ChhPurchasePriceVariance, value))
                {
                    Entity.ChhPurchasePriceVariance = value;
                    RaisePropertyChanged(() => ChhPurchasePriceVariance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhStock"/>
        /// </summary>
        public string ChhStock
        {
            // Paired by name with the typed AccStock, which is read and written separately.
            get { return Entity != null ? Entity.ChhStock : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhStock, value))
                {
                    Entity.ChhStock = value;
                    RaisePropertyChanged(() => ChhStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.ChhUnrealizedGainLoss"/>
        /// </summary>
        public string ChhUnrealizedGainLoss
        {
            // The typed AccUnrealizedGainLoss below is an independent member.
            get { return Entity != null ? Entity.ChhUnrealizedGainLoss : default(string); }
            set
            {
                // Exact comparison: only a different value, with an entity present, reaches the
                // write.
                if (Entity != null && !Equals(Entity.ChhUnrealizedGainLoss, value))
                {
                    Entity.ChhUnrealizedGainLoss = value;
                    RaisePropertyChanged(() => ChhUnrealizedGainLoss);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartHeader.AccAccruedVoyExp"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAccruedVoyExp AccAccruedVoyExp
        {
            // default() of a ChartHeaderTypes type is null for a class or the zero-initialised
            // value for a struct, and that is what an unwrapped view model returns.
            get { return Entity != null ? Entity.AccAccruedVoyExp : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAccruedVoyExp); }
            set
            {
                // object.Equals uses the type's own Equals override if it has one, otherwise
                // reference identity. Without an override, a new instance with the same contents
                // still counts as a change.
                if (Entity != null && !Equals(Entity.AccAccruedVoyExp, value))
                {
                    // Stores the reference passed in, so later edits made through that instance
                    // are seen by the entity but raise no notification here.
                    Entity.AccAccruedVoyExp = value;
                    RaisePropertyChanged(() => AccAccruedVoyExp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccAgentAccruals"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAgentAccruals AccAgentAccruals
        {
            // Reads a different entity member from the string ChhAccAgentAccruals, and neither is
            // derived from the other.
            get { return Entity != null ? Entity.AccAgentAccruals : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAgentAccruals); }
            set
            {
                // Assigning back the instance already held is a no-op, even if its contents were
                // changed in place.
                if (Entity != null && !Equals(Entity.AccAgentAccruals, value))
                {
                    Entity.AccAgentAccruals = value;
                    RaisePropertyChanged(() => AccAgentAccruals);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccAgents"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAgents AccAgents
        {
            // Null when no entity is wrapped, if the type is a class.
            get { return Entity != null ? Entity.AccAgents : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccAgents); }
            set
            {
                // Equals(null, null) is true, so clearing an already-empty value does nothing.
                if (Entity != null && !Equals(Entity.AccAgents, value))
                {
                    Entity.AccAgents = value;
                    RaisePropertyChanged(() => AccAgents);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accagentssuspense"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accagentssuspense Accagentssuspense
        {
            // Spelled with a double s, unlike its string partner ChhAccagentsuspense. Binding
            // paths must use this exact spelling.
            get { return Entity != null ? Entity.Accagentssuspense : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accagentssuspense); }
            set
            {
                // Setting null over a stored value is a change: it is written, notified and passed
                // to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Accagentssuspense, value))
                {
                    Entity.Accagentssuspense = value;
                    RaisePropertyChanged(() => Accagentssuspense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccBunkerInvent"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccBunkerInvent AccBunkerInvent
        {
            // Independent of the string ChhAccBunkerInvent. Setting one never updates the other.
            get { return Entity != null ? Entity.AccBunkerInvent : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccBunkerInvent); }
            set
            {
                // The comparison is whatever Equals the type defines. With no override, only the
                // same reference counts as unchanged.
                if (Entity != null && !Equals(Entity.AccBunkerInvent, value))
                {
                    Entity.AccBunkerInvent = value;
                    RaisePropertyChanged(() => AccBunkerInvent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccBunkerUsage"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccBunkerUsage AccBunkerUsage
        {
            // Returns the entity's current object on each read. No copy is kept here.
            get { return Entity != null ? Entity.AccBunkerUsage : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccBunkerUsage); }
            set
            {
                // An assignment made while Entity is null is lost, and no notification is raised.
                if (Entity != null && !Equals(Entity.AccBunkerUsage, value))
                {
                    Entity.AccBunkerUsage = value;
                    RaisePropertyChanged(() => AccBunkerUsage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acccashaccrual"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccashaccrual Acccashaccrual
        {
            // Paired by name with the string ChhAcccashaccrual, but read from its own member.
            get { return Entity != null ? Entity.Acccashaccrual : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccashaccrual); }
            set
            {
                // Only an entity-present, Equals-different value proceeds.
                if (Entity != null && !Equals(Entity.Acccashaccrual, value))
                {
                    Entity.Acccashaccrual = value;
                    RaisePropertyChanged(() => Acccashaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccCharges"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccCharges AccCharges
        {
            // The string ChhAccCharges is a separate member that this property never consults.
            get { return Entity != null ? Entity.AccCharges : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccCharges); }
            set
            {
                // Reassigning the held instance stops here.
                if (Entity != null && !Equals(Entity.AccCharges, value))
                {
                    Entity.AccCharges = value;
                    RaisePropertyChanged(() => AccCharges);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccClearCob"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccClearCob AccClearCob
        {
            // Default of its type when unwrapped.
            get { return Entity != null ? Entity.AccClearCob : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccClearCob); }
            set
            {
                // A fresh instance with identical contents passes this guard unless the type
                // overrides Equals.
                if (Entity != null && !Equals(Entity.AccClearCob, value))
                {
                    Entity.AccClearCob = value;
                    RaisePropertyChanged(() => AccClearCob);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccClientRecharge"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccClientRecharge AccClientRecharge
        {
            // Separate from the string ChhAccClientRecharge.
            get { return Entity != null ? Entity.AccClientRecharge : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccClientRecharge); }
            set
            {
                // Clearing to null is a change when a value is held, and a no-op when none is.
                if (Entity != null && !Equals(Entity.AccClientRecharge, value))
                {
                    Entity.AccClientRecharge = value;
                    RaisePropertyChanged(() => AccClientRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccCreditors"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccCreditors AccCreditors
        {
            // Reads its own entity member. The string ChhAccCreditors is unaffected.
            get { return Entity != null ? Entity.AccCreditors : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccCreditors); }
            set
            {
                // Entity presence is tested first, so Equals never runs against a missing entity.
                if (Entity != null && !Equals(Entity.AccCreditors, value))
                {
                    Entity.AccCreditors = value;
                    RaisePropertyChanged(() => AccCreditors);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acccrwintermediary"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwintermediary Acccrwintermediary
        {
            // Independent of the string ChhAcccrwintermediary.
            get { return Entity != null ? Entity.Acccrwintermediary : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwintermediary); }
            set
            {
                if (Entity != null && !Equals(Entity.Acccrwintermediary, value))
                {
                    Entity.Acccrwintermediary = value;
                    RaisePropertyChanged(() => Acccrwintermediary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acccrwtaccrual"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwtaccrual Acccrwtaccrual
        {
            // Acccrwtaccrual and Acccrwwaccrual differ by one letter but are distinct members and
            // types.
            get { return Entity != null ? Entity.Acccrwtaccrual : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwtaccrual); }
            set
            {
                // Same-instance assignments end here with no side effects.
                if (Entity != null && !Equals(Entity.Acccrwtaccrual, value))
                {
                    Entity.Acccrwtaccrual = value;
                    RaisePropertyChanged(() => Acccrwtaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acccrwwaccrual"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwwaccrual Acccrwwaccrual
        {
            // Partner of the string ChhAcccrwwaccrual, with no code linking them.
            get { return Entity != null ? Entity.Acccrwwaccrual : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acccrwwaccrual); }
            set
            {
                if (Entity != null && !Equals(Entity.Acccrwwaccrual, value))
                {
                    Entity.Acccrwwaccrual = value;
                    RaisePropertyChanged(() => Acccrwwaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccDebtorControl"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccDebtorControl AccDebtorControl
        {
            // Reads only AccDebtorControl, not the string ChhAccDebtorControl.
            get { return Entity != null ? Entity.AccDebtorControl : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccDebtorControl); }
            set
            {
                // A missing entity or an Equals match makes this setter return at once.
                if (Entity != null && !Equals(Entity.AccDebtorControl, value))
                {
                    Entity.AccDebtorControl = value;
                    RaisePropertyChanged(() => AccDebtorControl);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccDebtors"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccDebtors AccDebtors
        {
            // Separate from the string ChhAccDebtors.
            get { return Entity != null ? Entity.AccDebtors : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccDebtors); }
            set
            {
                if (Entity != null && !Equals(Entity.AccDebtors, value))
                {
                    Entity.AccDebtors = value;
                    RaisePropertyChanged(() => AccDebtors);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accdisbaccrual"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accdisbaccrual Accdisbaccrual
        {
            // Paired by name with ChhAccdisbaccrual, and set independently of it.
            get { return Entity != null ? Entity.Accdisbaccrual : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accdisbaccrual); }
            set
            {
                if (Entity != null && !Equals(Entity.Accdisbaccrual, value))
                {
                    Entity.Accdisbaccrual = value;
                    RaisePropertyChanged(() => Accdisbaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccEntitySuspense"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccEntitySuspense AccEntitySuspense
        {
            // The string ChhAccEntitySuspense is a different member.
            get { return Entity != null ? Entity.AccEntitySuspense : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccEntitySuspense); }
            set
            {
                // Identity or Equals-override comparison decides whether this counts as a change.
                if (Entity != null && !Equals(Entity.AccEntitySuspense, value))
                {
                    Entity.AccEntitySuspense = value;
                    RaisePropertyChanged(() => AccEntitySuspense);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccExchDiff"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccExchDiff AccExchDiff
        {
            // Independent of the string ChhAccExchDiff.
            get { return Entity != null ? Entity.AccExchDiff : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccExchDiff); }
            set
            {
                if (Entity != null && !Equals(Entity.AccExchDiff, value))
                {
                    Entity.AccExchDiff = value;
                    RaisePropertyChanged(() => AccExchDiff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccFreight"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccFreight AccFreight
        {
            // A view bound to both this and ChhAccFreight sees two separate entity members.
            get { return Entity != null ? Entity.AccFreight : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccFreight); }
            set
            {
                // An unchanged value raises nothing and does not call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AccFreight, value))
                {
                    Entity.AccFreight = value;
                    RaisePropertyChanged(() => AccFreight);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccGroupCrcontrol"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupCrcontrol AccGroupCrcontrol
        {
            // Paired by name with ChhAccGroupCrcontrol, and never synced with it.
            get { return Entity != null ? Entity.AccGroupCrcontrol : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupCrcontrol); }
            set
            {
                if (Entity != null && !Equals(Entity.AccGroupCrcontrol, value))
                {
                    Entity.AccGroupCrcontrol = value;
                    RaisePropertyChanged(() => AccGroupCrcontrol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccGroupDrcontrol"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupDrcontrol AccGroupDrcontrol
        {
            // Distinct from AccGroupCrcontrol above, with its own type and member.
            get { return Entity != null ? Entity.AccGroupDrcontrol : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupDrcontrol); }
            set
            {
                if (Entity != null && !Equals(Entity.AccGroupDrcontrol, value))
                {
                    Entity.AccGroupDrcontrol = value;
                    RaisePropertyChanged(() => AccGroupDrcontrol);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccGroupRecharge"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupRecharge AccGroupRecharge
        {
            // Separate from the string ChhAccGroupRecharge.
            get { return Entity != null ? Entity.AccGroupRecharge : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccGroupRecharge); }
            set
            {
                if (Entity != null && !Equals(Entity.AccGroupRecharge, value))
                {
                    Entity.AccGroupRecharge = value;
                    RaisePropertyChanged(() => AccGroupRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccInterCmpBnkAcc"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccInterCmpBnkAcc AccInterCmpBnkAcc
        {
            // Reads its own member, independent of ChhAccInterCmpBnkAcc.
            get { return Entity != null ? Entity.AccInterCmpBnkAcc : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccInterCmpBnkAcc); }
            set
            {
                // Dropped silently when no entity is wrapped.
                if (Entity != null && !Equals(Entity.AccInterCmpBnkAcc, value))
                {
                    Entity.AccInterCmpBnkAcc = value;
                    RaisePropertyChanged(() => AccInterCmpBnkAcc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccInvAccr"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccInvAccr AccInvAccr
        {
            // Paired by name with ChhAccInvAccr, and set independently.
            get { return Entity != null ? Entity.AccInvAccr : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccInvAccr); }
            set
            {
                if (Entity != null && !Equals(Entity.AccInvAccr, value))
                {
                    Entity.AccInvAccr = value;
                    RaisePropertyChanged(() => AccInvAccr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accluboilinventory"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accluboilinventory Accluboilinventory
        {
            // Independent of the string ChhAccluboilinventory.
            get { return Entity != null ? Entity.Accluboilinventory : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accluboilinventory); }
            set
            {
                if (Entity != null && !Equals(Entity.Accluboilinventory, value))
                {
                    Entity.Accluboilinventory = value;
                    RaisePropertyChanged(() => Accluboilinventory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccNonApprovedSales"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccNonApprovedSales AccNonApprovedSales
        {
            // Its string counterpart uses the shorter name ChhAccnonApprSales. Nothing in code
            // connects them.
            get { return Entity != null ? Entity.AccNonApprovedSales : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccNonApprovedSales); }
            set
            {
                // Null over a held value passes the guard, so clearing is treated as an edit.
                if (Entity != null && !Equals(Entity.AccNonApprovedSales, value))
                {
                    Entity.AccNonApprovedSales = value;
                    RaisePropertyChanged(() => AccNonApprovedSales);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccOrdAccr"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccOrdAccr AccOrdAccr
        {
            // Separate from the string ChhAccOrdAccr.
            get { return Entity != null ? Entity.AccOrdAccr : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccOrdAccr); }
            set
            {
                if (Entity != null && !Equals(Entity.AccOrdAccr, value))
                {
                    Entity.AccOrdAccr = value;
                    RaisePropertyChanged(() => AccOrdAccr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccountMasterEarlyDiscount"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccountMasterEarlyDiscount AccountMasterEarlyDiscount
        {
            // No string property in this class carries this name. The nearest string name,
            // ChhAccEarlyDiscount, is set without reference to it.
            get { return Entity != null ? Entity.AccountMasterEarlyDiscount : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccountMasterEarlyDiscount); }
            set
            {
                // A new instance counts as a change unless the type's Equals says otherwise.
                if (Entity != null && !Equals(Entity.AccountMasterEarlyDiscount, value))
                {
                    Entity.AccountMasterEarlyDiscount = value;
                    RaisePropertyChanged(() => AccountMasterEarlyDiscount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccPackaging"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPackaging AccPackaging
        {
            // Independent of the string ChhAccPackaging.
            get { return Entity != null ? Entity.AccPackaging : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPackaging); }
            set
            {
                if (Entity != null && !Equals(Entity.AccPackaging, value))
                {
                    Entity.AccPackaging = value;
                    RaisePropertyChanged(() => AccPackaging);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accpaintinventory"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accpaintinventory Accpaintinventory
        {
            // Reads its own member, separate from ChhAccpaintinventory.
            get { return Entity != null ? Entity.Accpaintinventory : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accpaintinventory); }
            set
            {
                if (Entity != null && !Equals(Entity.Accpaintinventory, value))
                {
                    Entity.Accpaintinventory = value;
                    RaisePropertyChanged(() => Accpaintinventory);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccPfpayables"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPfpayables AccPfpayables
        {
            // Paired by name with ChhAccPfpayables, and neither updates the other.
            get { return Entity != null ? Entity.AccPfpayables : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPfpayables); }
            set
            {
                if (Entity != null && !Equals(Entity.AccPfpayables, value))
                {
                    Entity.AccPfpayables = value;
                    RaisePropertyChanged(() => AccPfpayables);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccPurchasePriceVariance"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPurchasePriceVariance AccPurchasePriceVariance
        {
            // The matching string is ChhPurchasePriceVariance, with no Acc in its name. The two
            // are not linked.
            get { return Entity != null ? Entity.AccPurchasePriceVariance : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccPurchasePriceVariance); }
            set
            {
                // With no entity, the value is discarded without notice.
                if (Entity != null && !Equals(Entity.AccPurchasePriceVariance, value))
                {
                    Entity.AccPurchasePriceVariance = value;
                    RaisePropertyChanged(() => AccPurchasePriceVariance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccRetEarn"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccRetEarn AccRetEarn
        {
            // Separate from the string ChhAccRetEarn.
            get { return Entity != null ? Entity.AccRetEarn : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccRetEarn); }
            set
            {
                if (Entity != null && !Equals(Entity.AccRetEarn, value))
                {
                    Entity.AccRetEarn = value;
                    RaisePropertyChanged(() => AccRetEarn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accsafetyservice"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsafetyservice Accsafetyservice
        {
            // Accsafetyservice and Accsafetystores are distinct members of different types.
            get { return Entity != null ? Entity.Accsafetyservice : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsafetyservice); }
            set
            {
                if (Entity != null && !Equals(Entity.Accsafetyservice, value))
                {
                    Entity.Accsafetyservice = value;
                    RaisePropertyChanged(() => Accsafetyservice);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accsafetystores"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsafetystores Accsafetystores
        {
            // Reads its own entity member, independent of ChhAccsafetystores.
            get { return Entity != null ? Entity.Accsafetystores : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsafetystores); }
            set
            {
                if (Entity != null && !Equals(Entity.Accsafetystores, value))
                {
                    Entity.Accsafetystores = value;
                    RaisePropertyChanged(() => Accsafetystores);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accsdryaccrual"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsdryaccrual Accsdryaccrual
        {
            // Paired by name with ChhAccsdryaccrual, and set independently.
            get { return Entity != null ? Entity.Accsdryaccrual : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accsdryaccrual); }
            set
            {
                if (Entity != null && !Equals(Entity.Accsdryaccrual, value))
                {
                    Entity.Accsdryaccrual = value;
                    RaisePropertyChanged(() => Accsdryaccrual);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccStock"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccStock AccStock
        {
            // Its string counterpart is ChhStock, which has no Acc in its name.
            get { return Entity != null ? Entity.AccStock : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccStock); }
            set
            {
                // Assigning the instance already held does nothing, even if its contents changed.
                if (Entity != null && !Equals(Entity.AccStock, value))
                {
                    Entity.AccStock = value;
                    RaisePropertyChanged(() => AccStock);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acctax1"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax1 Acctax1
        {
            // Acctax1, Acctax2 and Acctax3 are separate members. Setting one leaves the others as
            // they were.
            get { return Entity != null ? Entity.Acctax1 : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax1); }
            set
            {
                if (Entity != null && !Equals(Entity.Acctax1, value))
                {
                    Entity.Acctax1 = value;
                    RaisePropertyChanged(() => Acctax1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acctax2"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax2 Acctax2
        {
            // Independent of the string ChhAcctax2.
            get { return Entity != null ? Entity.Acctax2 : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax2); }
            set
            {
                if (Entity != null && !Equals(Entity.Acctax2, value))
                {
                    Entity.Acctax2 = value;
                    RaisePropertyChanged(() => Acctax2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Acctax3"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax3 Acctax3
        {
            // Last of the three typed tax values, paired by name with ChhAcctax3.
            get { return Entity != null ? Entity.Acctax3 : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Acctax3); }
            set
            {
                if (Entity != null && !Equals(Entity.Acctax3, value))
                {
                    Entity.Acctax3 = value;
                    RaisePropertyChanged(() => Acctax3);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccUnrealizedGainLoss"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccUnrealizedGainLoss AccUnrealizedGainLoss
        {
            // The string partner is ChhUnrealizedGainLoss, without Acc in its name.
            get { return Entity != null ? Entity.AccUnrealizedGainLoss : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccUnrealizedGainLoss); }
            set
            {
                if (Entity != null && !Equals(Entity.AccUnrealizedGainLoss, value))
                {
                    Entity.AccUnrealizedGainLoss = value;
                    RaisePropertyChanged(() => AccUnrealizedGainLoss);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccVatin"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVatin AccVatin
        {
            // Separate from both the string ChhAccVatin and the typed AccVatout.
            get { return Entity != null ? Entity.AccVatin : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVatin); }
            set
            {
                if (Entity != null && !Equals(Entity.AccVatin, value))
                {
                    Entity.AccVatin = value;
                    RaisePropertyChanged(() => AccVatin);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccVatout"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVatout AccVatout
        {
            // Reads only AccVatout. Nothing keeps it consistent with AccVatin.
            get { return Entity != null ? Entity.AccVatout : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVatout); }
            set
            {
                if (Entity != null && !Equals(Entity.AccVatout, value))
                {
                    Entity.AccVatout = value;
                    RaisePropertyChanged(() => AccVatout);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.Accvesselcash"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accvesselcash Accvesselcash
        {
            // Paired by name with ChhAccvesselcash, and set independently.
            get { return Entity != null ? Entity.Accvesselcash : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.Accvesselcash); }
            set
            {
                if (Entity != null && !Equals(Entity.Accvesselcash, value))
                {
                    Entity.Accvesselcash = value;
                    RaisePropertyChanged(() => Accvesselcash);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccVesselRecharge"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVesselRecharge AccVesselRecharge
        {
            // Independent of the string ChhAccVesselRecharge.
            get { return Entity != null ? Entity.AccVesselRecharge : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVesselRecharge); }
            set
            {
                if (Entity != null && !Equals(Entity.AccVesselRecharge, value))
                {
                    Entity.AccVesselRecharge = value;
                    RaisePropertyChanged(() => AccVesselRecharge);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeader.AccVoyagesIp"/>
        /// </summary>
        public EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVoyagesIp AccVoyagesIp
        {
            // Default of its type when no entity is wrapped.
            get { return Entity != null ? Entity.AccVoyagesIp : default(EvraTo.Contracts.DtoClasses.ChartHeaderTypes.AccVoyagesIp); }
            set
            {
                // Like every setter in this class, it writes, notifies and calls
                // AddConditionalIsDirty only for an entity-present, Equals-different value.
                if (Entity != null && !Equals(Entity.AccVoyagesIp, value))
                {
                    Entity.AccVoyagesIp = value;
                    RaisePropertyChanged(() => AccVoyagesIp);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
