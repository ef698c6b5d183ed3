/*
 * Fills a Spire.Doc contract template with crew, wage and vessel data, then shows it as a PDF
 * preview or saves it for download. UpdateContractDataUsingContractAndWageTabData first copies
 * values by reflection into the list of form-field view models. SetContentOfDocument then writes
 * that list into the document's form fields and, when a "PayElements" entry exists, replaces the
 * fdPayElements field's paragraph with a generated pay table. SetDocumentSourceForPdfViewer and
 * DownloadReport both render the shared _document as it stands. That means the list must be filled
 * and written into the document before either of them is called.
 */
using CefSharp.Wpf;
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Spire.Doc;
using Spire.Doc.Collections;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using Telerik.Windows.Controls.Data.PropertyGrid;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf.Export;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.Contract;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit;
using EvraTo.Framework.Resource.Helpers;
using System.Reflection;
using EvraTo.Framework.Resource.Properties;
using Size = System.Windows.Size;
using Telerik.Windows.Documents.Fixed.FormatProviders.Pdf;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public partial class CrewContractViewModel : BaseNavigationViewModel
    {
        #region SetDefaultOrFormFieldValues

        /// <summary>
        /// Mutates the given list in place and returns that same instance. For each public property
        /// of ContractDetails, every entry whose ContractFieldName equals the property name gets
        /// the value, so duplicate names all receive it. The Print Date, Total, pay item and COS
        /// item steps sit inside the ContractDetails check, so none of them run when
        /// ContractDetails is null. The vessel pass runs afterwards, so a non-null vessel property
        /// overwrites a contract value with the same name.
        /// </summary>
        private List<ContractFormFieldViewModel> UpdateContractDataUsingContractAndWageTabData(List<ContractFormFieldViewModel> contractDataListFromTable)
        {
            // A null ContractDetails yields no properties; the check below skips that section.
            var contractModelType = _contractTab.ContractDetails?.GetType();
            
            var contractModelTypeProperties = contractModelType?.GetProperties();
            
            // A null VesselDetail likewise yields no properties and is skipped by its own check.
            var vesselModelType = VesselDetail?.GetType();
            
            var vesselModelTypeProperties = vesselModelType?.GetProperties();

            #region Find value for each item in contractDataListFromTable - from ContractTab

            if (_contractTab.ContractDetails != null)
            {
                foreach (var x in contractModelTypeProperties)
                {
                    var matches = contractDataListFromTable.Where(x1 => x1.ContractFieldName == x.Name);
                    
                    if (matches != null)
                    {
                        // Materialises the lazy Where query once, so the Any check and the loop
                        // below do not each re-filter the list.
                        var formFieldViewModels = matches as ContractFormFieldViewModel[] ?? matches.ToArray();
                        
                        if (formFieldViewModels.Any())
                        {
                            foreach (var y in formFieldViewModels)
                            {
                                if (x.PropertyType == typeof(DateTime?))
                                {
                                    // NextSeniorityDate comes from _wageTab when it exists,
                                    // otherwise from _wageTabSplit. ContractDetails supplies it
                                    // only when neither wage tab exists. If the chosen tab's date
                                    // is null, the field becomes null rather than falling back to
                                    // the contract value.
                                    if (x.Name == "NextSeniorityDate" && _wageTab != null)
                                    {
                                        y.FormFieldValue =
                                            _wageTab?.NextSeniorityDate?.ToString(Constants.ApplicationDateFormat);
                                    }
                                    else if (x.Name == "NextSeniorityDate" &&
                                             _wageTabSplit != null)
                                    {
                                        y.FormFieldValue =
                                            _wageTabSplit?.NextSeniorityDate?.ToString(
                                                Constants.ApplicationDateFormat);
                                    }
                                    else
                                    {
                                        // A null nullable date leaves the entry's existing
                                        // FormFieldValue untouched, unlike the general branch
                                        // below, which sets it to null.
                                        if (x.GetValue(_contractTab.ContractDetails, null) != null)
                                        {
                                            // GetValue returns a boxed DateTime for a non-null
                                            // DateTime?, so this unboxing cast succeeds once the
                                            // null check has passed.
                                            var day = (DateTime)x.GetValue(_contractTab.ContractDetails, null);
                                            
                                            y.FormFieldValue = day.ToString(Constants.ApplicationDateFormat);
                                        }
                                    }
                                }
                                else if (x.PropertyType == typeof(DateTime))
                                {
                                    if (x.GetValue(_contractTab.ContractDetails, null) != null)
                                    {
                                        var day = (DateTime)x.GetValue(_contractTab.ContractDetails, null);
                                        y.FormFieldValue = day.ToString(Constants.ApplicationDateFormat);
                                    }
                                }
                                else
                                {
                                    // Seniority year and allowance follow the same precedence as
                                    // the seniority date: _wageTab first, then _wageTabSplit, and
                                    // the contract's own property only when both tabs are null.
                                    if (x.Name == "NextSeniorityYear" && _wageTab != null) 
                                    {
                                        y.FormFieldValue = _wageTab?.NextSeniorityYear?.ToString();
                                    }
                                    else if (x.Name == "NextSeniorityAllowance" && _wageTab != null)
                                    {
                                        y.FormFieldValue = _wageTab?.NextSeniorityAllowance?.ToString();
                                    }
                                    else if (x.Name == "NextSeniorityYear" && _wageTabSplit != null) 
                                    {
                                        y.FormFieldValue = _wageTabSplit?.NextSeniorityYear?.ToString();
                                    }
                                    else if (x.Name == "NextSeniorityAllowance" &&
                                             _wageTabSplit != null)
                                    {
                                        y.FormFieldValue = _wageTabSplit?.NextSeniorityAllowance?.ToString();
                                    }
                                    else
                                    {
                                        // Any other property is written with its default ToString,
                                        // so numbers and enums appear unformatted. A null property
                                        // value clears the entry to null.
                                        y.FormFieldValue = x.GetValue(_contractTab.ContractDetails, null) != null
                                            ? x.GetValue(_contractTab.ContractDetails, null).ToString()
                                            : null;
                                    }
                                }
                            }
                        }
                    }
                }
                
                // Matched by DisplayName rather than ContractFieldName, so every "Print Date"
                // entry gets today's date in the application format, overriding anything set by
                // reflection above.
                contractDataListFromTable.Where(x => x.DisplayName == "Print Date").ToList().ForEach(x => x.FormFieldValue = DateTime.Today.ToString(Constants.ApplicationDateFormat));

                if (contractDataListFromTable.Any(x => x.DisplayName == "Total"))
                {
                    // GetWageTotal is called once, and every "Total" entry receives that same
                    // value.
                    var wageTotal = GetWageTotal();

                    contractDataListFromTable.Where(x => x.DisplayName == "Total").ToList().ForEach(x => x.FormFieldValue = wageTotal.ToString());
                }
                
                // Uses the wage entry with the earliest EffectiveFrom and skips items whose
                // PayScalePayAttribute is 3, the same selection the pay table uses. Each remaining
                // item fills only the first entry whose DisplayName equals its description. If two
                // items share a description, the later one wins.
                if (_crewContractWageDetails != null && _crewContractWageDetails.Any() && _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault().PayElementsAndContribution != null)
                {
                    foreach (var payItem in _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault().PayElementsAndContribution.Where(x => x.PayScalePayAttribute != 3))
                    {
                        var model = contractDataListFromTable.FirstOrDefault(x => x.DisplayName == payItem.PayItemDescription);

                        if (model != null)
                        {
                            model.FormFieldValue = payItem.PayItemValue.ToString();
                        }
                    }
                }

                // COS lines come from _wageTab when its list is non-empty; _wageTabSplit is used
                // only otherwise. This runs after the pay items, so a COS line whose name matches
                // a pay item's display name overwrites that value.
                if (_wageTab != null && _wageTab.ContractDetailsList != null && _wageTab.ContractDetailsList.Any())
                {
                    foreach (var cosItem in _wageTab.ContractDetailsList)
                    {
                        var model = contractDataListFromTable.FirstOrDefault(x => x.DisplayName == cosItem.ContractItemName);

                        if (model != null)
                        {
                            model.FormFieldValue = cosItem.ContractLineValue;
                        }
                    }
                }
                else if (_wageTabSplit != null && _wageTabSplit.ContractDetailsList != null &&
                            _wageTabSplit.ContractDetailsList.Any())
                {
                    foreach (var cosItem in _wageTabSplit.ContractDetailsList)
                    {
                        var model = contractDataListFromTable.FirstOrDefault(x => x.DisplayName == cosItem.ContractItemName);

                        if (model != null)
                        {
                            model.FormFieldValue = cosItem.ContractLineValue;
                        }
                    }
                }
            }

            #endregion

            #region Find Value for each item from Vessel Detail

            if (VesselDetail != null)
            {
                foreach (var x in vesselModelTypeProperties)
                {
                    var matches = contractDataListFromTable.Where(x1 => x1.ContractFieldName == x.Name);
                    
                    if (matches != null)
                    {
                        var formFieldViewModels = matches as ContractFormFieldViewModel[] ?? matches.ToArray();
                        
                        if (formFieldViewModels.Any())
                        {
                            foreach (var y in formFieldViewModels)
                            {
                                // A null vessel property keeps the value already in the entry, so
                                // contract data filled above is not cleared by missing vessel
                                // data.
                                y.FormFieldValue = x.GetValue(VesselDetail, null) != null
                                    ? x.GetValue(VesselDetail, null).ToString()
                                    : y.FormFieldValue;
                            }
                        }
                    }
                }
            }

            #endregion
            
            return contractDataListFromTable;
        }

        #endregion

        #region SetContentOfDocument

        /// <summary>
        /// Does nothing when no document is loaded. Form fields are written first, then the pay
        /// table is inserted, but only if the list contains an entry with ContractFieldName
        /// "PayElements". The busy indicator is raised for the duration of both steps.
        /// </summary>
        private void SetContentOfDocument(List<ContractFormFieldViewModel> contractDataListFromTable)
        {
            if (_document != null)
            {
                AddIsBusy();

                if (_document.Sections != null)
                {
                    SetFormFieldValuesofDocument(contractDataListFromTable);
                }
                
                if (contractDataListFromTable.Any(x => x.ContractFieldName == "PayElements"))
                {
                    SetPayElementsAndContributionOfDocument();                    
                }
                
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Collects the form fields from the body of every section. Each field takes the
        /// FormFieldValue of the first list entry whose FormFieldName equals the field name. Fields
        /// with no matching entry keep their template text, and several fields with the same name
        /// all get the same value.
        /// </summary>
        private void SetFormFieldValuesofDocument(List<ContractFormFieldViewModel> contractDataListFromTable)
        {
            if (_document.Sections != null)
            {
                List<FormField> formFields = new List<FormField>();

                foreach (Section section in _document.Sections)
                {
                   formFields.AddRange(section.Body.FormFields.Cast<FormField>());
                }

                foreach (FormField field in formFields)
                {
                    var content = contractDataListFromTable.FirstOrDefault(x => x.FormFieldName == field.Name);

                    if (content != null)
                    {
                        field.Text = content.FormFieldValue;
                    }
                }
            }
        }
        #endregion

        #region SetPrintDateValueInFormFields
        
        /// <summary>
        /// Sets every fdPrintDate form field, in any section, to today's date in the application
        /// date format, independently of the form-field list.
        /// </summary>
        private void SetPrintDateValueInFormFields()
        {
            if (_document != null)
            {
                List<FormField> formFields = new List<FormField>();

                foreach (Section section in _document.Sections)
                {
                   formFields.AddRange(section.Body.FormFields.Cast<FormField>());
                }

                if (formFields.Where(formField => formField.Name.Equals("fdPrintDate")).Any())
                {
                    formFields.Where(formField => formField.Name.Equals("fdPrintDate")).ToList().ForEach(x => x.Text = DateTime.Today.ToString(Constants.ApplicationDateFormat));
                }
            }
        }
        
        #endregion
        
        #region SetPayElementsAndContributionOfDocument

        /// <summary>
        /// Builds a two-row table in place of the paragraph holding the fdPayElements form field.
        /// Row 0 holds item descriptions and row 1 their values, with one column per pay item plus
        /// a final Total column. Only the first section is searched, and only the first matching
        /// field is replaced.
        /// </summary>
        private void SetPayElementsAndContributionOfDocument()
        {
            // Builds the pay table from the wage entry with the earliest EffectiveFrom, the same
            // entry used for the "Total" and per-item form fields filled earlier.
            if (_crewContractWageDetails != null && _crewContractWageDetails.Any() && _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault()?.PayElementsAndContribution != null && _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault().PayElementsAndContribution.Any())
            {

                // The same PayScalePayAttribute filter as in the form-field pass, so the table and
                // the per-item fields show the same items.
                var payElementsAndContribution = _crewContractWageDetails.OrderBy(x => x.EffectiveFrom).FirstOrDefault().PayElementsAndContribution.Where(x => x.PayScalePayAttribute != 3).ToList();
                
                if (payElementsAndContribution != null && payElementsAndContribution.Any())
                {
                    // Column count for the pay items; the Total column is added on top of this.
                    var maxLenght = Convert.ToInt32(payElementsAndContribution.Count);

                    if (_document.Sections != null)
                    {
                        var formField = _document.Sections[0].Body.FormFields.Cast<FormField>()
                            .FirstOrDefault(field => field.Name.Equals("fdPayElements"));

                        if (formField != null)
                        {
                            // The table is created through the first section and then moved to the
                            // field's position below.
                            var textBody = _document.Sections[0];

                            if (textBody != null)
                            {
                                var paragraph = formField.OwnerParagraph;

                                if (paragraph != null)
                                {
                                    var childObjects = paragraph.OwnerTextBody;

                                    if (childObjects != null)
                                    {
                                        if (childObjects.ChildObjects != null)
                                        {
                                            // Index of the field's paragraph within its owning
                                            // body, taken before the paragraph is removed so the
                                            // table can be inserted at the same spot.
                                            var position = childObjects.ChildObjects.IndexOf(paragraph);
                                            var table = textBody.AddTable(true);

                                            // For example, 3 pay items give 2 rows by 4 columns:
                                            // columns 0 to 2 hold the items and column 3 holds the
                                            // total.
                                            table.ResetCells(2, maxLenght + 1);
                                            table.AutoFit(AutoFitBehaviorType.AutoFitToWindow);

                                            //Fonts
                                            ParagraphStyle style = new ParagraphStyle(_document);

                                            // Header cells use the form field's own font at 9pt
                                            // bold; value cells use the same font at 8pt. The
                                            // styles are added to the document under these names
                                            // because ApplyStyle looks them up by name.
                                            style.Name = "FontStyleHeader";
                                            style.CharacterFormat.Font = formField.CharacterFormat.Font;
                                            style.CharacterFormat.FontSize = 9;
                                            style.CharacterFormat.Bold = true;

                                            // If the document has no style collection, the table
                                            // stays empty but still replaces the field paragraph,
                                            // because the remove and insert steps sit outside this
                                            // check.
                                            if (_document.Styles != null)
                                            {
                                                _document.Styles.Add(style);

                                                ParagraphStyle styleValue = new ParagraphStyle(_document);

                                                styleValue.CharacterFormat.FontSize = 8;
                                                styleValue.CharacterFormat.Font = formField.CharacterFormat.Font;
                                                styleValue.Name = "FontStyleValue";

                                                _document.Styles.Add(styleValue);

                                                // Only items whose IsNotIncludeInPayScaleTotal is
                                                // explicitly false are summed; null and true are
                                                // both excluded. For example, values 100 (false), 50
                                                // (true) and 25 (null) give a total of 100.
                                                decimal total = 0;

                                                for (int i = 0; i < maxLenght; i++)
                                                {
                                                    // Column i gets item i: its description in row 0 and
                                                    // its value in row 1.
                                                    var cellParagraph1 = table[0, i].AddParagraph();

                                                    if (cellParagraph1 != null)
                                                    {
                                                        cellParagraph1.ApplyStyle(style.Name);
                                                        cellParagraph1.AppendText(
                                                            payElementsAndContribution[i]
                                                                .PayItemDescription);

                                                        var cellParagraph2 = table[1, i].AddParagraph();
                                                        cellParagraph2.ApplyStyle(styleValue.Name);
                                                        cellParagraph2.AppendText(payElementsAndContribution[i]
                                                            .PayItemValue.ToString());

                                                        if(payElementsAndContribution[i].IsNotIncludeInPayScaleTotal != null && !payElementsAndContribution[i].IsNotIncludeInPayScaleTotal.Value)
                                                        {                                                            
                                                            total += Convert.ToDecimal(payElementsAndContribution[i]
                                                            .PayItemValue);
                                                        }
                                                    }
                                                }

                                                //Add Total Section
                                                var cellParagraphTotalText1 = table[0, maxLenght].AddParagraph();

                                                // The last column, index maxLenght, holds the
                                                // "Total" label above the summed value.
                                                if (cellParagraphTotalText1 != null)
                                                {
                                                    cellParagraphTotalText1.ApplyStyle(style.Name);
                                                    cellParagraphTotalText1.AppendText("Total");
                                                }

                                                var cellParagraphTotal2 = table[1, maxLenght].AddParagraph();

                                                if (cellParagraphTotal2 != null)
                                                {
                                                    cellParagraphTotal2.ApplyStyle(styleValue.Name);
                                                    cellParagraphTotal2.AppendText(total.ToString());
                                                }
                                            }

                                            // Removing the paragraph first means the captured
                                            // position now points at the element that followed it,
                                            // so inserting the table there puts it exactly where
                                            // the field paragraph was.
                                            childObjects.ChildObjects.Remove(paragraph);
                                            childObjects.ChildObjects.Insert(position, table);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region SetDocumentSourceForPdfViewer

        /// <summary>
        /// Renders the current document to PDF only when a template id is set. The output goes to
        /// the preview tab if one exists.
        /// </summary>
        private void SetDocumentSourceForPdfViewer()
        {
            if (_document != null && !string.IsNullOrWhiteSpace(_templateId))
            {
                var documentStream = new MemoryStream();

                // SaveToStream leaves the stream at its end, so it is rewound before the preview
                // source reads it. The stream stays open for the preview source, which may load
                // it later; it is closed here only when there is no preview.
                _document.SaveToStream(documentStream, FileFormat.PDF);
                documentStream.Seek(0, SeekOrigin.Begin);
                
                if (_contractPreviewTab != null)
                {
                    _contractPreviewTab.DocumentSource =
                        new Telerik.Windows.Documents.Fixed.PdfDocumentSource(documentStream);
                }
                else
                {
                    documentStream.Close();
                }
            }
        }

        #endregion

        #region DownloadReport

        /// <summary>
        /// Saves the current document as PDF or Word (.doc) into memory and passes it to the
        /// document download service. If the resulting file exists, it is opened with
        /// Process.Start. For any other format value nothing is saved, so an empty stream with no
        /// extension is passed on.
        /// </summary>
        public async Task DownloadReport(FileFormatTypes format)
        {
            if (_document != null)
            {
                var ext = "";

                Stream documentStream = new MemoryStream();
                
                if (format == FileFormatTypes.FormatPDF)
                {
                    ext = ".pdf";

                    _document.SaveToStream(documentStream, FileFormat.PDF);
                    
                }
                else if (format == FileFormatTypes.FormatTypeMSWord)
                {
                    ext = ".doc";

                    _document.SaveToStream(documentStream, FileFormat.Doc);
                }
                
                // Saving leaves the stream positioned at its end; it is rewound so the download
                // service reads from the first byte.
                documentStream.Seek(0, SeekOrigin.Begin);
                
                var response = new ShipSureDocumentDownloadResponse();
                
                response.ByteStream = documentStream;
                
                // The file name is the template prefix followed by a twelve-digit local timestamp
                // and the chosen extension.
                response.Identifier = $"{_contractTemplateNamePrefix}{GetCurrentTimeStamp()}{ext}";

                // The busy indicator spans the awaited download, so the UI shows activity until
                // the file path comes back.
                AddIsBusy();
                
                var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response,
                    new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
                
                if (File.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                }
                
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Two-digit year, month, day, 24-hour hour, minute and second, in local time. Two
        /// downloads within the same second therefore get the same identifier.
        /// </summary>
        private string GetCurrentTimeStamp()
        {
            return DateTime.Now.ToString(@"yyMMddHHmmss");
        }

        #endregion
    }
}
