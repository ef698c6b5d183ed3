/*
 * Supplies sample contact data for a grid with add, edit and delete support. ContactCollection
 * builds six Contact records on a background task, wraps each in a ContactWrapper and adds them to
 * itself. It calls Refresh from its constructor. ContactWrapper is the per-row view model. Its
 * save and delete return a successful UpdateResponse built locally, and its Validate requires a
 * non-blank Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Contracts;
using System.ComponentModel.DataAnnotations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class Contact
    {
        #region Properties

        public string Name { get; set; }

        public string Telephone { get; set; }

        public string Company { get; set; }

        public int Numeric { get; set; }

        public bool DocumentId { get; set; }

        public string EMail { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string City { get; set; }

        public string Postcode { get; set; }

        public string Fax { get; set; }

        public string Sex { get; set; }

        #endregion
    }

    public sealed class ContactCollection : BaseAddEditCollectionViewModel<ContactWrapper, Contact>
    {
        #region Constructor


        public ContactCollection(INavigationContext context) : base(context, false)
        {
            Refresh();            
        }

        #endregion

        #region Service

        /// <summary>
        /// The loop runs inside Task.Run, off the calling thread. Wrapping and AddRange happen
        /// after the await. Because the token is passed to Task.Run, a token cancelled before the
        /// task starts makes the await throw, and nothing is added.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            var contacts = await Task.Run(() =>
            {
                List<Contact> _cons = new List<Contact>();

                // Cycles 0, 1, 2, 3 and then back to 0, and decides Sex below: Male while it is
                // under 2.
                int numberCounter = 0;

                for (int i = 0; i < 6; i++)
                {
                    // DocumentId is true for odd i (1, 3, 5), and Numeric runs from 15 to 20. For
                    // i = 3 the telephone becomes "0100 555 0003" and the postcode suffix becomes
                    // "003".
                    _cons.Add(new Contact()
                    {
                        Name = $"Contact {i}",
                        Telephone = $"0100 555 {CreateNumber(i, 4)}",
                        Company = $"Company {i}",
                        DocumentId = (i + 1) % 2 == 0 ? true : false,
                        Numeric = 15 + i,
                        EMail = $"Contact {i}@contacts.example",
                        Address1 = $"Address 1{i}",
                        Address2 = $"Address 2{i}",
                        Address3 = $"Address 3{i}",
                        City = "Glasgow",
                        Postcode = $"G1 {CreateNumber(i, 3)}",
                        Fax = $"0100 556 {CreateNumber(i, 4)}",
                        Sex = numberCounter < 2 ? "Male" : "Female"
                    });

                    // Traced for i = 0 to 5, the counter is 0, 1, 2, 3, 0, 1. That gives Sex as
                    // Male, Male, Female, Female, Male, Male.
                    if (numberCounter < 3)
                    {
                        numberCounter++;
                    }
                    else
                    {
                        numberCounter = 0;
                    }
                }

                return _cons;
            }, token);

            AddRange(contacts.Select(CreateEditWrapper));
        }

        /// <summary>
        /// Left-pads the decimal text of x with zeros up to maxCount characters. For x = 7 and
        /// maxCount = 3, the loop runs twice and gives "007". Text already maxCount or more
        /// characters long is returned unchanged. For a negative x the zeros go before the minus
        /// sign, so -5 with 3 gives "0-5".
        /// </summary>
        private string CreateNumber(int x, int maxCount)
        {
            string num = x.ToString();

            int length = maxCount - num.Length;

            if (length > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    num = $"0{num}";
                }
            }

            return num;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates the wrapper for a new row without an entity; the single-argument ContactWrapper
        /// constructor then fills in a default name.
        /// </summary>
        protected override ContactWrapper CreateAddWrapper()
        {
            return new ContactWrapper(NavigationContext);
        }

        /// <summary>
        /// RefreshItems calls this for each loaded contact, wrapping the existing entity.
        /// </summary>
        protected override ContactWrapper CreateEditWrapper(Contact entity)
        {
            return new ContactWrapper(NavigationContext, entity);
        }

        protected override void ShowEdit(Contact entity)
        {

        }

        protected override void ShowAdd()
        {

        }

        #endregion
    }

    public class ContactWrapper : BaseAddEditViewModel<Contact>
    {
        #region Constructor

        public ContactWrapper(INavigationContext context, Contact contact) : base(context, contact, false)
        { }

        /// <summary>
        /// Gives the Entity exposed by the base a default Name, so a new row passes Validate before
        /// any editing. This line throws if the base leaves Entity null.
        /// </summary>
        public ContactWrapper(INavigationContext context) : base(context, false)
        {
            base.Entity.Name = "New Guy";
        }

        #endregion

        #region main Members

        /// <summary>
        /// Returns a ready-made success response (one record affected, the same entity as Result)
        /// via Task.Run. The token can cancel it before it runs, and refreshOnSave is not read.
        /// </summary>
        protected override async Task<UpdateResponse<Contact>> ExecuteSave(Contact entity, bool refreshOnSave, CancellationToken token)
        {
            // Method should return response from webservice's update call.
            return await Task.Run(() => new UpdateResponse<Contact>()
            {
                OperationSuccess = true,
                RecordsAffected = 1,
                Result = entity
            }, token);
        }

        /// <summary>
        /// Same shape as ExecuteSave: it reports one record affected and returns the entity it was
        /// given.
        /// </summary>
        protected override async Task<UpdateResponse<Contact>> ExecuteDelete(Contact entity, CancellationToken token)
        {
            // Method should return response from webservice's update call.
            return await Task.Run(() => new UpdateResponse<Contact>()
            {
                OperationSuccess = true,
                RecordsAffected = 1,
                Result = entity
            }, token);
        }

        /// <summary>
        /// The prompt is the same fixed text whatever the entity.
        /// </summary>
        protected override string GetConfirmDeleteMessage(Contact entity)
        {
            return $"Delete?";
        }

        #endregion

        #region Validate

        /// <summary>
        /// False when there is no entity or its Name is null, empty or whitespace only. No other
        /// field is checked.
        /// </summary>
        public override bool Validate()
        {
            return Entity != null && !string.IsNullOrWhiteSpace(base.Entity.Name);
        }

        #endregion
    }
}
