/*
 * Renders a product selection page for a ProductsViewModel as one post form followed by status and
 * rule markup. It writes fixed text, HTML-encoded model values and raw model strings to the
 * response strictly in document order. ExecuteAsync does all the work: it reads the model from top
 * to bottom, loops over sources, categories, headings and their rows, and awaits two view
 * components. It uses the typed Html helper to build inputs whose names decide how a post binds
 * back to the same model. The injected helpers are set before ExecuteAsync runs, and the tag
 * helper scope manager is built on first read and then kept for the page. Many model lists are
 * read at fixed positions or by indexes taken from other lists, so the model must arrive fully
 * filled.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc.TagHelpers;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Mvc.Razor;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using NwndAdHcAPI.ViewModels;
namespace AspNetCore
{
    #line hidden
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"a7c2964eace7cf0e1511705a303f2fd275e10c0c", @"/Views/Products/Unbound.cshtml")]
    [Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"SHA1", @"fd96f2d21703db6231aabb6c373b7aa523b7f7b5", @"/Views/_ViewImports.cshtml")]
    public partial class Views_Products_Unbound : Microsoft.AspNetCore.Mvc.Razor.RazorPage<NwndAdHcAPI.ViewModels.ProductsViewModel>
    {
        #region Context
        /// <summary>
        /// Holds the state of the tag helper element being run; it is swapped as each tagged
        /// element starts and ends.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;

        /// <summary>
        /// One runner per page instance; it runs the tag helpers attached to an element in order.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();

        /// <summary>
        /// Backing store for the __tagHelperScopeManager property below. It stays null until that
        /// property is first read, so other members should read the property and not this field.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;

        /// <summary>
        /// Created on first read and then reused for the rest of the page, so all scopes share the
        /// page's own writing-scope start and end callbacks.
        /// </summary>
        private Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The scope manager needs the page's StartTagHelperWritingScope and
                // EndTagHelperWritingScope, so it is built only once the page object exists.
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Scratch buffer for attribute values that must be rendered to a string before being
        /// handed to a tag helper.
        /// </summary>
        private global::System.String __tagHelperStringValueBuffer;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.LabelTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_LabelTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.InputTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_InputTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.ValidationMessageTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_ValidationMessageTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.SelectTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_SelectTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        /// <summary>
        /// Static and read-only, so each attribute object is built once and shared by every
        /// instance of this page.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("type", "checkbox", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_2 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("method", "post", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #pragma warning disable 1998
        /// <summary>
        /// The [RazorInject] properties are filled by the view activator before ExecuteAsync runs,
        /// so they are never null inside it. The private setters keep page code from replacing
        /// them.
        /// </summary>
        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [RazorInject]
        public IUrlHelper Url { get; private set; }
        /// <summary>
        /// Used by the two InvokeAsync calls in ExecuteAsync, which look up view components named
        /// UbTypeChoice and UbTaxLineChoices. If no view component with the given name is
        /// registered, the call throws while the page is rendering.
        /// </summary>
        [RazorInject]
        public IViewComponentHelper Component { get; private set; }
        [RazorInject]
        public IJsonHelper Json { get; private set; }
        /// <summary>
        /// Typed to ProductsViewModel, so the lambdas given to TextBoxFor, RadioButtonFor and
        /// DropDownListFor are checked against the model type. The member path in each lambda
        /// becomes the input's name, with dots turned into underscores for its id. For example, a
        /// =&gt; a.Stocks.StockId gives name "Stocks.StockId" and id "Stocks_StockId".
        /// </summary>
        [RazorInject]
        public IHtmlHelper<NwndAdHcAPI.ViewModels.ProductsViewModel> Html { get; private set; }
        #endregion
        /// <summary>
        /// Renders the whole page in document order. Each Write or WriteLiteral call appends to the
        /// output, so moving a call moves its markup. Model is read without null checks throughout,
        /// so a null model, or a null collection such as DdlTypeSelections.Sources, DdlCategories,
        /// MainAdHeadingList or ListAdHeadings, throws here.
        /// </summary>
        public override async Task ExecuteAsync()
        {
        #line 1 "Views/Products/Unbound.cshtml"
  
    // Stores the title in ViewData so other views rendered for this request, such as a layout, can
    // read it.
    ViewData["Title"] = "Unbound Product";
    var FirstSubmit = true;
    // Heading counter for the MainAdHeadingList loop further down. It is bumped once per heading,
    // so it always equals the heading's position and indexes the per-heading lists
    // AdHeadingWhatThis, AdHeadingText, AdHeadingHelps, AdHeadingRowNum and HasHoldSrsApplicable.
    int i = 0;
    // Holds the posted Continue value, a string that is compared with "Back" on the next line. It
    // is a local of its own and is not the Model.BtnNext list that is read further down.
    var BtnNext = Model.Continue;
    // NextCurrent steps Current by one. A Continue value of "Back" subtracts one and any other
    // value adds one, so Current 3 gives 2 for "Back" and 4 for "Next". FirstSubmit is true at
    // this point, so the conditional takes its first branch and NextCurrent is 1 whatever Current
    // holds.
    var NextCurrent = FirstSubmit ? 1 : (Model.Current + (BtnNext == "Back" ? -1 : 1));
    // The test is for null alone. An empty ConditionText counts as present, so "" gives false and
    // only a missing value gives true.
    var FromNoConditionsPage = Model.ConditionText == null;

#line default
#line hidden
            // BeginContext and EndContext bracket one piece of output with its start offset and
            // length in Unbound.cshtml and a flag for literal text. The pair only feeds diagnostic
            // listeners and writes nothing, so the page markup comes solely from the Write,
            // WriteLiteral and attribute calls between them.
            BeginContext(458, 8, true);
            // The script block holds nothing but ItemJsonArray. The value must therefore be
            // complete script text on its own.
            WriteLiteral("<script>");
            EndContext();
#line 9 "Views/Products/Unbound.cshtml"
              // Html.Raw skips HTML encoding, so the string reaches the browser exactly as the
              // model built it.
              Write(Html.Raw(Model.ItemJsonArray));

#line default
#line hidden
            BeginContext(467, 168, true);
            // The literal stops at an open "<div", so the style attribute written next belongs to
            // that div. The ">" that closes the tag starts the following literal, ahead of the
            // Back to top button.
            WriteLiteral("</script>\r\n\r\n<form method=\"post\" class=\"text-left\" style=\"font-family: Arial;\">\r\n    <div");
            EndContext();
            // With a single dynamic value, Razor leaves out the whole style attribute when
            // BackToTopDisplay is null or false. A non-null string is HTML-encoded into the
            // quotes.
            BeginWriteAttribute("style", " style=\"", 635, "\"", 665, 1);
#line 12 "Views/Products/Unbound.cshtml"
// The arguments are the text written before the value, its offset, the value itself, its offset
// and length, and a literal flag. The flag is false here, which tells Razor to HTML-encode the
// value, so a double quote inside BackToTopDisplay becomes &quot; and cannot end the attribute
// early.
WriteAttributeValue("", 643, Model.BackToTopDisplay, 643, 22, false);

#line default
#line hidden
            // Writes the closing quote only when the attribute itself was written. For a null or
            // false BackToTopDisplay, both the opening and the closing parts are left out
            // together, so the div tag stays well formed.
            EndWriteAttribute();
            BeginContext(666, 74, true);
            // type="button" keeps this control from submitting the form. Its onclick calls
            // scroll(0,0) in the browser and sends nothing to the server.
            WriteLiteral("><input type=\"button\" value=\"Back to top\" onclick=\"scroll(0,0)\" /></div>\r\n    ");
            EndContext();
            // The form element is written as literal text, so the form tag helper does not run and
            // adds no antiforgery field. This call emits the hidden token a POST action checks
            // when it validates antiforgery tokens. It must stay inside the form so the token is
            // posted with it.
            BeginContext(740, 1116, false);
#line 14 "Views/Products/Unbound.cshtml"
Write(Html.AntiForgeryToken());

#line default
#line hidden
            // Fixed markup for the two mode icons and the product type area. Each onclick names a
            // script function, here ShowIndivSelection or ShowBulkSelection, that has to exist in
            // the browser when the icon is clicked. The Bulk radios further down call the same two
            // functions, so renaming one means renaming every caller in this view.
            BeginContext(1856, 3476, true);
            WriteLiteral(@"   
    <div id=""TopNavElements"" class=""text-center"">
        <i id=""IndivThumb"" onclick='ShowIndivSelection(this)' class=""fas fa-user""></i>
        <i id=""BulkThumb"" onclick='ShowBulkSelection(this)' class=""fas fa-users""></i>
    </div>

    <div id=""XIndivSelection""></div>

    <div id=""ProductTypeChoices"">
        <div class=""Hdr"">Product type</div>
        <div id=""srcTypes"">Source of funds:</div>
        <div id=""MdDivType"">
            <ol class=""pad_top_btm_10 SrcList text-left"">
");
            EndContext();
#line 28 "Views/Products/Unbound.cshtml"
                 // Every source except id 13 goes into this list. Source 13 is rendered on its own
                 // below, so together the two loops show each source exactly once.
                 foreach (var src in Model.DdlTypeSelections.Sources.Where(a => a.SourceId != 13))
                {

#line default
#line hidden
            BeginContext(5375, 49, true);
            WriteLiteral("                    <li onclick=\"Source(");
            EndContext();
            // A false last argument marks this range as expression output rather than fixed text.
            // The same flag pattern repeats around every Write of a model value for the rest of
            // the method.
            BeginContext(5425, 14, false);
#line 30 "Views/Products/Unbound.cshtml"
                                       // The id is written as a bare number inside the onclick
                                       // call. For example, id 7 gives onclick="Source(7)".
                                       Write(src.SourceId);

#line default
#line hidden
            EndContext();
            BeginContext(5439, 58, true);
            // The option span opened here holds either the notice and link for source 4 or the
            // spacer div, followed by the help marker. It closes before the source name, so the
            // name is written as text of the li after the span.
            WriteLiteral(")\">\r\n                        <span class=\"option\">\r\n");
            EndContext();
#line 32 "Views/Products/Unbound.cshtml"
                             // Only source 4 gets the extra manual link. Every other source gets a
                             // spacer div instead, so each item still has a second div.
                             if (src.SourceId == 4)
                            {

#line default
#line hidden
            BeginContext(5620, 169, true);
            // Fixed text and a link with target _blank, so the link opens in a new browser tab
            // instead of replacing the current page.
            WriteLiteral("                                <div>Advance notice</div>\r\n                                <div><a href=\"https://www.cmpnet.example/default.aspx?tabid=321\" target=\"_blank\" class=\"nojs\">BELNEREN Tax Manual&nbsp;x1</a></div>\r\n");
            EndContext();
#line 35 "Views/Products/Unbound.cshtml"
                            }
                            else
                            {

#line default
#line hidden
            BeginContext(5874, 44, true);
            // An empty div would collapse to no height. The &nbsp gives the spacer one text line
            // of height, like the notice line it stands in for.
            WriteLiteral("                                <div>&nbsp </div>\r\n");
            EndContext();
#line 38 "Views/Products/Unbound.cshtml"
                            }

#line default
#line hidden
            BeginContext(5971, 84, true);
            // The help key is "List-Source-" plus the source id. For example, id 7 gives
            // XWhatsThis('List-Source-7').
            WriteLiteral("                            <span class=\"whatsThis\" onclick=\"XWhatsThis(\'List-Source-");
            EndContext();
#line 39 "Views/Products/Unbound.cshtml"
                                                                          // The same SourceId is written in the onclick above
                                                                          // and in this help key, so clicking the item and
                                                                          // asking for its help refer to the same source.
                                                                          Write(src.SourceId);

#line default
#line hidden
            EndContext();
            BeginContext(6055, 39, true);
            WriteLiteral("\' )\">[?]</span>\r\n                        </span> ");
            EndContext();
#line 40 "Views/Products/Unbound.cshtml"
                     // Write HTML-encodes the name, so a source called "A & B" is sent as "A &amp;
                     // B" and shows as typed rather than being read as markup.
                     Write(src.Source);

#line default
#line hidden
            BeginContext(6096, 28, true);
            WriteLiteral("\r\n                    </li>\r\n");
            EndContext();
#line 42 "Views/Products/Unbound.cshtml"
                }

#line default
#line hidden
            BeginContext(6142, 16, true);
            // Closes the main source list before the id 13 loop starts, so any OL-Stock list is a
            // sibling of this list and is not nested in it.
            WriteLiteral("            </ol>\r\n");
            EndContext();
#line 44 "Views/Products/Unbound.cshtml"
             // Emits one OL-Stock list for each source with id 13 and nothing when there is none.
             // Model.Stocks must be set whenever such a source exists, since its members are read
             // directly below.
             foreach (var src in Model.DdlTypeSelections.Sources.Where(a => a.SourceId == 13))
            {

#line default
#line hidden
            BeginContext(6278, 25, true);
            // The tag is left open so the style attribute that follows goes on this ol. The ">"
            // that ends the tag is written after the attribute.
            WriteLiteral("                <ol id=\"OL-Stock\"");
            EndContext();
            BeginWriteAttribute("style", " style=\"", 6303, "\"", 6333, 1);
#line 46 "Views/Products/Unbound.cshtml"
// The list's style comes from Stocks.StockVisible. A null or false value drops the style
// attribute, leaving the list shown.
WriteAttributeValue("", 6311, Model.Stocks.StockVisible, 6311, 22, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(6334, 4, true);
            WriteLiteral(">\r\n");
            EndContext();
            BeginContext(6340, 53, true);
            // No quotes are written around the number, which is valid for a plain integer. The
            // browser's li value property parses the attribute as an integer, which is why a
            // numeric id works with Source(this.value) here.
            WriteLiteral("                    <li onclick=\"Source(this.value)\" value=");
            EndContext();
            BeginContext(6394, 14, false);
#line 47 "Views/Products/Unbound.cshtml"
                                                              // The li value attribute carries the source id.
                                                              // Source(this.value) reads it back, so the value
                                                              // must stay a plain number.
                                                              Write(src.SourceId);

#line default
#line hidden
            EndContext();
            BeginContext(6408, 60, true);
            WriteLiteral(">\r\n                        <span class=\"option\">\r\n                            ");
            EndContext();
            BeginContext(6470, 152, false);
#line 49 "Views/Products/Unbound.cshtml"
                       // The radio binds to Stocks.StockId and is posted under the name
                       // "Stocks.StockId". It renders checked when the current StockId, as a
                       // string, equals the source id string. It is hidden, so the selection is
                       // made through the list item click.
                       Write(Html.RadioButtonFor(a => a.Stocks.StockId, src.SourceId.ToString(), new { @class = "", @style="display:none" }));

#line default
#line hidden
            EndContext();
            BeginContext(6624, 92, true);
            WriteLiteral("\r\n                            <span class=\"whatsThis\" onclick=\"XWhatsThis(\'List-Source-");
            EndContext();
#line 50 "Views/Products/Unbound.cshtml"
                                                                          Write(src.SourceId);

#line default
#line hidden
            EndContext();
            BeginContext(6717, 60, true);
            WriteLiteral("\')\">[?]</span>\r\n                        </span> ");
            EndContext();
#line 51 "Views/Products/Unbound.cshtml"
                     // Encoded the same way as the names in the main list. It follows the option
                     // span, so it shows after the hidden radio and the help marker.
                     Write(src.Source);

#line default
#line hidden
            BeginContext(6777, 48, true);
            // Closes the item and its list together, so each id 13 source gets its own OL-Stock
            // list holding exactly one item.
            WriteLiteral("\r\n                    </li>\r\n                </ol>\r\n");
            EndContext();
#line 54 "Views/Products/Unbound.cshtml"
            }

#line default
#line hidden
            BeginContext(6841, 58, true);
            // Opens the comment-source div with a fixed label. The &nbsp keeps one space between
            // the label and the Comments textbox written next.
            WriteLiteral("            <div id=\"comment-source\"> Enter Comments: &nbsp");
            EndContext();
            BeginContext(6900, 78, false);
#line 55 "Views/Products/Unbound.cshtml"
                                                                          // Posts under the name "Comments". The null format
                                                                          // argument means the value is written unformatted.
                                                                          Write(Html.TextBoxFor(a => a.Comments, null, new { @class = "TxtBoxTaxLine cmnt-srce" }));

#line default
#line hidden
            EndContext();
            BeginContext(6978, 15, true);
            WriteLiteral("\r\n                \r\n\r\n");
            EndContext();
#line 57 "Views/Products/Unbound.cshtml"
                 // Adds one fixed line of text only when ShowSample is true.
                 if (Model.ShowSample)
                {

#line default
#line hidden
            BeginContext(7089, 107, true);
            WriteLiteral("                    <div>Managed Pension and Endowment Fund (MPERF) products and services</div>\r\n");
            EndContext();
#line 59 "Views/Products/Unbound.cshtml"
                }

#line default
#line hidden
            BeginContext(7214, 20, true);
            // Closes comment-source, so the optional sample line above sits inside that div
            // beneath the textbox and not after it.
            WriteLiteral("            </div>\r\n");
            EndContext();
#line 61 "Views/Products/Unbound.cshtml"
             // The type choice component is rendered only when TypeDisplay is true. When it is
             // false, none of the inputs it would emit are posted.
             if (Model.TypeDisplay)
            {

#line default
#line hidden
            BeginContext(7294, 16, true);
            WriteLiteral("                ");
            EndContext();
            BeginContext(7311, 1101, false);
#line 62 "Views/Products/Unbound.cshtml"
           // The component receives its arguments by name. Each property of this anonymous object
           // must match a parameter name of the component's InvokeAsync, or that argument is not
           // passed. The call is awaited, so its markup lands exactly here in the output.
           Write(await Component.InvokeAsync("UbTypeChoice", new {
                RelCode = Model.RelCode,
                MarcInput = Model.Marc,
                AcctTypeInput = Model.AcctType,
                DdlCategoryChoice = Model.SelDdlCategory,
                DdlTypeChoice = Model.DefaultTypeDdl,
                ContinueBtn = Model.Continue,
                ControllerReduced = false}));

#line default
#line hidden
            EndContext();
            BeginContext(8412, 11, true);
            WriteLiteral("\r\n");
            EndContext();
#line 71 "Views/Products/Unbound.cshtml"
            }

#line default
#line hidden
            BeginContext(8433, 15, true);
            WriteLiteral("\r\n        <div>");
            EndContext();
            BeginContext(8449, 65, false);
#line 73 "Views/Products/Unbound.cshtml"
       // BtnPrvs is read at indexes 0, 1, 3 and 5, so it must hold at least six entries. The Value
       // entry seeds this Continue textbox. The same field name is posted by the other Continue
       // textboxes and by the bulk submit button as well.
       Write(Html.TextBoxFor(a => a.Continue, new { Value = Model.BtnPrvs[0] }));

#line default
#line hidden
            EndContext();
            BeginContext(8526, 83, true);
            // The Prev button's tag is left open so that raw attributes from BtnPrvs[3] can
            // follow, and then ">" closes it. This literal gives the button no name attribute, so
            // unless BtnPrvs[3] adds one, the button's own value is not posted, while the Continue
            // textboxes still are.
            WriteLiteral("</div>\r\n        <div>\r\n            <input type=\"submit\" value=\"Prev\"\r\n                   ");
            EndContext();
            BeginContext(8609, 28, false);
#line 76 "Views/Products/Unbound.cshtml"
              // This raw string is written inside the open <input tag after its value attribute.
              // It must be attribute markup, not element content.
              Write(Html.Raw(Model.BtnPrvs[3]));

#line default
#line hidden
            EndContext();
            BeginContext(8637, 19, true);
            WriteLiteral(">\r\n            <div>");
            EndContext();
            BeginContext(8658, 17, false);
#line 77 "Views/Products/Unbound.cshtml"
            // Encoded, so BtnPrvs[1] is shown as plain text under the Prev button. Unlike index 3,
            // it cannot add markup.
            Write(Model.BtnPrvs[1]);

#line default
#line hidden
            EndContext();
            BeginContext(8675, 165, true);
            WriteLiteral("</div>\r\n            <div>");
            EndContext();
            BeginContext(8841, 17, false);
#line 78 "Views/Products/Unbound.cshtml"
            Write(Model.BtnPrvs[5]);

#line default
#line hidden
            EndContext();
            BeginContext(8858, 160, true);
            // Closes the button area and opens the category list. Its first li is a fixed header
            // with class hdr, not a category, so it carries no RelCode, value or onclick.
            WriteLiteral("</div>\r\n        </div>\r\n\r\n        <ol class=\"pad_top_btm_10 dom_group_list\">\r\n            <li class=\"hdr\">Product categories</li>\r\n");
            EndContext();
#line 83 "Views/Products/Unbound.cshtml"
             // One list item per category. Each item repeats Model.RelCode, so the client script
             // can read it from whichever item is clicked.
             foreach (var cat in Model.DdlCategories)
            {

#line default
#line hidden
            BeginContext(9070, 29, true);
            WriteLiteral("                <li RelCode=\"");
            EndContext();
            BeginContext(9100, 15, false);
#line 84 "Views/Products/Unbound.cshtml"
                        // Encoded into a double-quoted attribute, so a double quote inside RelCode
                        // is written as &quot; and cannot end the attribute early.
                        Write(Model.RelCode);

#line default
#line hidden
            EndContext();
            BeginContext(9115, 101, true);
            // getAttribute('value') returns the attribute text exactly as written. The li value
            // property would parse the attribute as an integer and could not carry the "id~name"
            // string built below. That is why this call differs from the Source(this.value) call
            // in the stock list.
            WriteLiteral("\" My_DdlCat=\"DdlCategory\"\r\n                    onclick=\"SelectList(\'Category\', this.getAttribute(\'value\'))\"");
            EndContext();
            // The attribute starts on a new line inside the li tag. Concatenating with "~" yields
            // a string even when a part is null, so the value attribute is always written. For
            // example, id 12 with a null name gives "12~".
            BeginWriteAttribute("value", "\r\n                    value=\"", 9216, "\"", 9292, 1);
#line 85 "Views/Products/Unbound.cshtml"
// The value packs id and name into one string joined by "~". For example, id 12 and name "Retail"
// give "12~Retail". A name containing "~" adds a second separator.
WriteAttributeValue("", 9262, (cat.UnbCategoryId + "~" + cat.UnbCategory), 9262, 30, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(9293, 96, true);
            WriteLiteral(">\r\n                    <span class=\"option\">\r\n                        <span>");
            EndContext();
            BeginContext(9391, 15, false);
#line 87 "Views/Products/Unbound.cshtml"
                         // The encoded category name is shown as the item's text. It is the same
                         // name that follows "~" in the value attribute.
                         Write(cat.UnbCategory);

#line default
#line hidden
            EndContext();
            BeginContext(9406, 22, true);
            WriteLiteral("</span>   <span class");
            EndContext();
            BeginWriteAttribute("class", "=\"", 9428, "\"", 9464, 1);
#line 87 "Views/Products/Unbound.cshtml"
// A lone value of false makes Razor leave out the whole attribute, so this span is written with no
// class and holds only &nbsp.
WriteAttributeValue("", 9434, false, 9434, 30, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(9465, 23, true);
            // Category help keys use the "List-Category-" prefix plus UnbCategoryId, a separate
            // key range from the "List-Source-" keys of the source lists. For example, id 12 gives
            // XWhatsThis('List-Category-12').
            WriteLiteral(">&nbsp</span>\r\n                        <span class=\"whatsThis\" onclick=\"XWhatsThis(\'List-Category-");
            EndContext();
#line 88 "Views/Products/Unbound.cshtml"
                                                                           Write(cat.UnbCategoryId);

#line default
#line hidden
            EndContext();
            BeginContext(9558, 58, true);
            WriteLiteral("\')\">[?]</span>\r\n                    </span>\r\n                </li>\r\n");
            EndContext();
#line 91 "Views/Products/Unbound.cshtml"
            }

#line default
#line hidden
            BeginContext(9625, 16, true);
            // Closes the category list. When CatDisplay is true, the tax line component is written
            // after it, outside the list.
            WriteLiteral("        </ol>\r\n\r\n");
            EndContext();
#line 93 "Views/Products/Unbound.cshtml"
         // The tax line component is rendered only when CatDisplay is true. It receives the
         // category chosen so far as TaxLineCategory.
         if (Model.CatDisplay)
        {

#line default
#line hidden
            BeginContext(9682, 12, true);
            WriteLiteral("            ");
            EndContext();
            // Arguments are matched by name to the component's InvokeAsync parameters, as with
            // UbTypeChoice. ContinueBtn, MarcInput and AcctTypeInput get the same model values
            // that UbTypeChoice gets, so both components see one Continue, Marc and AcctType
            // state.
            BeginContext(9695, 451, false);
#line 94 "Views/Products/Unbound.cshtml"
       Write(await Component.InvokeAsync("UbTaxLineChoices", new
        {
            TaxLineCategory = Model.CatChosen,
            TaxLineChoice = Model.SelDdlTaxLine,
            ContinueBtn = Model.Continue,
            MarcInput = Model.Marc,
            AcctTypeInput = Model.AcctType
        }));

#line default
#line hidden
            EndContext();
            BeginContext(10148, 9, true);
            WriteLiteral("\r\n");
            EndContext();
#line 102 "Views/Products/Unbound.cshtml"
        }

#line default
#line hidden
            BeginContext(10170, 15, true);
            WriteLiteral("\r\n        <div>");
            EndContext();
            BeginContext(10186, 64, false);
#line 104 "Views/Products/Unbound.cshtml"
       // BtnNext is read at indexes 0, 1 and 3, so it needs at least four entries. Index 0 seeds
       // another textbox named Continue.
       Write(Html.TextBoxFor(a => a.Continue, new { Value = Model.BtnNext[0] }));

#line default
#line hidden
            EndContext();
            BeginContext(10262, 36, true);
            WriteLiteral("</div>\r\n        <div>Type: <input");
            EndContext();
            BeginContext(10299, 28, false);
#line 105 "Views/Products/Unbound.cshtml"
                          // Written as raw attribute markup inside the open <input tag, closed by
                          // the " />" that follows.
                          Write(Html.Raw(Model.BtnNext[3]));

#line default
#line hidden
            EndContext();
            BeginContext(10327, 248, true);
            WriteLiteral(" />\r\n            <div>");
            EndContext();
            BeginContext(10576, 17, false);
#line 106 "Views/Products/Unbound.cshtml"
            // Encoded text under the Type input, in the same place that BtnPrvs[1] takes under the
            // Prev button.
            Write(Model.BtnNext[1]);

#line default
#line hidden
            EndContext();
            // Fixed markup for the Next submit, the divs that end the product type area and the
            // start of BulkSelection. The Next button has no name, so only the Continue textboxes
            // carry the chosen step. The first Bulk radio's tag is left open for its checked
            // attribute.
            BeginContext(10593, 365, true);
            WriteLiteral(@"</div>
            <div>
                <input type=""submit"" value=""Next"" />
            </div>
        </div>
    </div>

    <div id=""BulkSelection"">
        <div class=""switch-title"" style=""font-family: Arial;"">
            I&nbsp;
            <label>
                <input onclick=""ShowBulkSelection(this)"" type=""radio"" name=""Bulk""");
            EndContext();
            // Razor drops the checked attribute when ListDefaultMarc is null or false, and writes
            // checked="checked" when it is true. Both radios share the name "Bulk", so at most one
            // can end up checked.
            BeginWriteAttribute("checked", " checked=\"", 10958, "\"", 10998, 1);
#line 113 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 10971, Model.ListDefaultMarc, 10971, 27, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(10999, 244, true);
            // Neither Bulk radio has a value attribute, so whichever one is checked posts Bulk=on,
            // and the posted value alone does not tell them apart. Their onclick handlers call the
            // same functions as the two top icons.
            WriteLiteral(">\r\n                <span>Use Bulk Selection</span>\r\n            </label> II\r\n            <label>\r\n                <input onclick=\"ShowIndivSelection(this)\" type=\"radio\" name=\"Bulk\"");
            EndContext();
            // Same rule as the radio above, driven by SelDefaultMarc.
            BeginWriteAttribute("checked", " checked=\"", 11243, "\"", 11282, 1);
#line 117 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 11256, Model.SelDefaultMarc, 11256, 26, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(11283, 311, true);
            // Starts the bulk status table. The Individual row uses Status[1] and the Tax Treaty
            // row below uses Status[2], while Status[0] drives the TIN status row further down.
            WriteLiteral(@">
                <span>Use Individual Selection</span>
            </label>
        </div>
        <div class=""col40"">
            <table class=""tbl-bulk"">
                <tbody>
                    <tr data-bind=""text: MARC"">
                        <td class=""RowLabel-1"" rowspan=""3"">MARC type</td>
                        <td>
                            <table class=""StatusTable"">
                                <tr>
                                    <td>Individual</td>
                                    <td class=""statusCol"">
                                        <p ");
            EndContext();
            BeginContext(11595, 23, false);
#line 130 "Views/Products/Unbound.cshtml"
                                       // Status is read at indexes 0, 1 and 2, so it must hold at
                                       // least three entries. Indiv is written inside the open <p
                                       // tag, so it becomes attribute text there. Write
                                       // HTML-encodes it, so only a value the encoder leaves
                                       // unchanged, such as a bare attribute name, comes out as
                                       // written.
                                       Write(Model.Status[1].Indiv);

#line default
#line hidden
            EndContext();
            BeginContext(11618, 10, true);
            WriteLiteral(">\r\n                   ");
            EndContext();
            BeginContext(11629, 41, false);
#line 131 "Views/Products/Unbound.cshtml"
              // IndivStatus and Warning go out raw and may contain markup. They sit inside the
              // paragraph opened above.
              Write(Html.Raw(Model.Status[1].IndivStatus));

#line default
#line hidden
            EndContext();
            BeginContext(11670, 9, true);
            WriteLiteral("\r\n     ");
            EndContext();
            BeginContext(11679, 33, false);
#line 132 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.Status[1].Warning));

#line default
#line hidden
            EndContext();
            BeginContext(11712, 38, true);
            WriteLiteral("\r\n                    </td>\r\n");
            EndContext();
            // The paragraph tag is left open across a line break and indentation. Whitespace
            // inside a tag is ignored, so Status[2].Indiv still ends up as attribute text of this
            // p, just as Status[1].Indiv does above.
            BeginContext(11825, 499, true);
            WriteLiteral(@"
                                </tr>
                                <tr>
                                    <td>Tax Treaty</td>
                                    <td class=""statusCol"">
                                        <p " + "\r\n");
            WriteLiteral("                    ");
            EndContext();
            BeginContext(12325, 23, false);
#line 138 "Views/Products/Unbound.cshtml"
                                       Write(Model.Status[2].Indiv);

#line default
#line hidden
            EndContext();
            BeginContext(12348, 41, true);
            // IND is fixed text. Unlike the Individual row, this row shows no IndivStatus, only
            // the raw Warning after it.
            WriteLiteral(">\r\n                            IND\r\n                        ");
            EndContext();
            BeginContext(12391, 44, false);
#line 140 "Views/Products/Unbound.cshtml"
                   Write(Html.Raw(Model.Status[2].Warning));

#line default
#line hidden
            EndContext();
            BeginContext(12437, 37, true);
            WriteLiteral("\r\n                                    </td>\r\n");
            EndContext();
            BeginContext(12560, 464, true);
            // Each item calls MarcList with its row number and 0, matching its id: 1-0 for
            // Individual and 2-0 for Tax Treaty. The shown text is upper case while the value
            // attributes keep mixed case.
            WriteLiteral(@"                                </tr>
                            </table>
                        </td>
                        <td>
                            <div class=""list-wrap bCol"">
                                <div class=""field"">
                                </div>
                                <ul class=""MarcList "">
                                    <li id=""1-0"" class=""list-option"" onclick=""MarcList(1, 0)"" value=""Individual"">INDIVIDUAL</li>
                                    <li id=""2-0"" class=""list-option"" onclick=""MarcList(2, 0)"" value=""Tax Treaty"">TAX TREATY</li>
                                </ul>
                            </div>
                        </td>
                    </tr>

                    <tr class=""togglezebra"">
                        <td class=""RowLabel-1"" rowspan=""3"">TIN status</td>
");
            EndContext();
            BeginContext(13386, 50, true);
            // Opens the status cell of the TIN row. Its p tag and content come from one of the two
            // branches below.
            WriteLiteral("                                    <td class=\"statusCol\">\r\n");
            EndContext();
#line 159 "Views/Products/Unbound.cshtml"
                                         // The two branches differ only in their indentation and
                                         // in the "Received" item. Only the branch where Indiv
                                         // equals "rcvd" gives that item value="rcvd". The
                                         // comparison is ordinal and case-sensitive.
                                         if (Model.Status[0].Indiv != "rcvd")
                                        {

#line default
#line hidden
            BeginContext(13541, 40, true);
            WriteLiteral("                                            <p ");
            EndContext();
            BeginContext(13582, 23, false);
#line 160 "Views/Products/Unbound.cshtml"
                                           Write(Model.Status[0].Indiv);

#line default
#line hidden
            EndContext();
            BeginContext(13605, 14, true);
            WriteLiteral(">\r\n    ");
            EndContext();
            // TinSelectedInBulk is written raw in both branches and forms the paragraph's content,
            // so it may carry its own markup.
            BeginContext(13620, 47, false);
#line 161 "Views/Products/Unbound.cshtml"
  Write(Html.Raw(Model.Status[0].TinSelectedInBulk));

#line default
#line hidden
            EndContext();
            BeginContext(13668, 326, true);
            WriteLiteral(@"
         </p>
                                            </td>
                                            <td>
                                                <ul class=""list-wrap"">
                                                    <li class=""list-option"">Received</li>
                                                </ul>
");
            EndContext();
#line 168 "Views/Products/Unbound.cshtml"
                                        }
                                        else
                                        {

#line default
#line hidden
            BeginContext(14095, 42, true);
            WriteLiteral("                                            <p ");
            EndContext();
            BeginContext(14138, 23, false);
#line 171 "Views/Products/Unbound.cshtml"
                                           Write(Model.Status[0].Indiv);

#line default
#line hidden
            EndContext();
            BeginContext(14161, 23, true);
            WriteLiteral(">\r\n                    ");
            EndContext();
            BeginContext(14185, 47, false);
#line 172 "Views/Products/Unbound.cshtml"
               Write(Html.Raw(Model.Status[0].TinSelectedInBulk));

#line default
#line hidden
            EndContext();
            BeginContext(14232, 419, true);
            WriteLiteral(@"
                 </p>
                                        </td>
                                        <td>
                                            <ul class=""list-wrap"">
                                                <li class=""list-option"" value=""rcvd"">Received</li>
                                            </ul>
");
            EndContext();
#line 178 "Views/Products/Unbound.cshtml"
                                        }

#line default
#line hidden
            BeginContext(14670, 42, true);
            WriteLiteral("                                </tr></table></td>\r\n");
            EndContext();
            BeginContext(14725, 1503, true);
            // This pattern attribute repeats the ExpDate rule used further down. A change to the
            // accepted date format must be made in both places.
            WriteLiteral(@"                    <td>
                        <div class=""list-wrap bCol"">
                            <div class=""field"">
                            </div>
                            <ul class=""TinList list-option"">
                                <li class=""list-option"">
                                    <div class=""wd90"" style=""display: inline-block;"">TIN received</div>
                                    <div class=""wdDate"" style=""display: inline-block;"">Exp. date <input type=""text"" pattern=""^(0[1-9]|1[012])[- \/.](0[1-9]|[12][0-9]|3[01])[- \/.](19|20)\d\d$"" /></div>
                                </li>
                                <li class=""list-option"">
                                    <div class=""wd90"" style=""display: inline-block;"">&nbsp;</div>
                                </li>
                            </ul>
                        </div>
                    </td>
");
            EndContext();
            BeginContext(17318, 309, true);
            // AcctType here is a plain radio with the fixed value Non-Qual, so selecting it posts
            // AcctType=Non-Qual. The tax category select has an id but no name attribute, so
            // browsers do not include its choice in the posted form data.
            WriteLiteral(@"                </tbody>
            </table>
        </div>
        <div class=""col10"">
            <div style=""width:100%; text-align:center;font-family: Arial;"">
                <input type=""radio"" name=""AcctType"" value=""Non-Qual"" />
                <br />
                <b>Non-<br />qualified</b>
            </div>
        </div>
        <div class=""col50"">
            <table class=""tbl-bulk"">
                <tbody>
                    <tr>
                        <td class=""RowLabel-1"">Tax Category</td>
                        <td class=""cat-option"">
                            <select id=""cat-option"" class=""cat-option"">
                                <option value=""GI-ER"" name=""GI-ER"">General Income - Excepted Recipient</option>
                                <option value=""other"" name=""other"">Other</option>
                            </select>
                        </td>
                    </tr>
");
            EndContext();
            BeginContext(18098, 65, true);
            // Writes a spacer row of two &nbsp cells and then opens the Bulk row. The Continue
            // textbox written next comes before that row's first td.
            WriteLiteral("                    <tr><td>&nbsp;</td><td>&nbsp;</td></tr>\r\n                    <tr>");
            EndContext();
            BeginContext(18165, 63, false);
#line 215 "Views/Products/Unbound.cshtml"
                     // BtnBulk is read at indexes 0 and 3, so it needs at least four entries.
                     // Index 3 is raw markup placed inside the radio's open tag.
                     Write(Html.TextBoxFor(item => item.Continue, new { Value = Model.BtnBulk[0] }));

#line default
#line hidden
            EndContext();
            BeginContext(18230, 59, true);
            WriteLiteral("<td>\r\n                            <div><input type=\"radio\"");
            EndContext();
            BeginContext(18289, 28, false);
#line 216 "Views/Products/Unbound.cshtml"
                                  Write(Html.Raw(Model.BtnBulk[3]));

#line default
#line hidden
            EndContext();
            BeginContext(18318, 202, true);
            // The bulk submit is named Continue with the value Continue. Only the button that
            // submits the form is posted, so Continue=Continue is added only when this button is
            // used, next to the values of the Continue textboxes.
            WriteLiteral("></div>\r\n                            <div>Bulk</div>\r\n                            <input type=\"submit\" id=\"bulk-continue\" value=\"Continue\" name=\"Continue\" />\r\n                        </td>\r\n                    </tr>\r\n");
            EndContext();
            // Closes the bulk area and starts indivDiv, the individual layout, whose table has two
            // header columns, MARC type and TIN status.
            BeginContext(18777, 1033, true);
            WriteLiteral(@"                </tbody>
            </table>
        </div>
    </div>

    <div class=""button-wrap"">
        <div>This page complies with the version of W-8IMY released in October 2014, revised in March 2016 (Rev. 3-2016)</div>
    </div>

    <div id=""indivDiv"">
        <table id=""indivTbl"">
            <thead>
                <tr>
                    <th class=""RowLabel-2"">
                        <div class=""Ucol1"">
                            <div class=""widthMarc"" style=""float:left;"">MARC type</div>&nbsp
                        </div>
                    </th>
                    <th class=""RowLabel-2"">
                        <div class=""Ucol1"">
                            <div class=""widthMarc"" style=""float:left;"">TIN status</div>
                        </div>
                    </th>
                </tr>
            </thead>

            <tbody>
                <tr>
                    <td>
                        <table class=""StatusTable"">
                            <tr>
                                <td>Individual</td>
                                <td class=""statusCol"">
                                    <p ");
            EndContext();
            // The individual table repeats the Status[1] and Status[2] output of the bulk table in
            // the same order and form. A change to one copy needs the same change in the other for
            // the two layouts to show the same status.
            BeginContext(19811, 23, false);
#line 258 "Views/Products/Unbound.cshtml"
                                   Write(Model.Status[1].Indiv);

#line default
#line hidden
            EndContext();
            BeginContext(19834, 13, true);
            WriteLiteral(">\r\n                    ");
            EndContext();
            BeginContext(19848, 41, false);
#line 259 "Views/Products/Unbound.cshtml"
              Write(Html.Raw(Model.Status[1].IndivStatus));

#line default
#line hidden
            EndContext();
            BeginContext(19889, 12, true);
            WriteLiteral(" \r\n     ");
            EndContext();
            BeginContext(19902, 33, false);
#line 260 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.Status[1].Warning));

#line default
#line hidden
            EndContext();
            BeginContext(19935, 38, true);
            WriteLiteral("\r\n                                    </td>\r\n");
            EndContext();
            BeginContext(20062, 499, true);
            WriteLiteral(@"                            </tr>

                            <tr>
                                <td>Tax Treaty</td>
                                <td class=""statusCol"">
                                    <p " + "\r\n");
            WriteLiteral("                    ");
            EndContext();
            BeginContext(20562, 23, false);
#line 266 "Views/Products/Unbound.cshtml"
                                   Write(Model.Status[2].Indiv);

#line default
#line hidden
            EndContext();
            BeginContext(20585, 44, true);
            WriteLiteral(">\r\n                        IND\r\n                    ");
            EndContext();
            BeginContext(20630, 44, false);
#line 268 "Views/Products/Unbound.cshtml"
               Write(Html.Raw(Model.Status[2].Warning));

#line default
#line hidden
            EndContext();
            BeginContext(20674, 37, true);
            WriteLiteral("\r\n                                </td>\r\n");
            EndContext();
            BeginContext(20820, 749, true);
            WriteLiteral(@"                            </tr>
                        </table>
                    </td>
                    <td>
                        <table class=""StatusTable"">
                            <tr>

                                <td class=""statusCol"">
                                    <p id=""tinStatus""");
            EndContext();
            BeginWriteAttribute("class", " class=\"", 21569, "\"", 21587, 1);
#line 275 "Views/Products/Unbound.cshtml"
// A single dynamic value, so a null srsClassTinStatus leaves out the class attribute entirely.
WriteAttributeValue("", 21577, Model.srsClassTinStatus, 21577, 10, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral(">\r\n                                        ");
#line 276 "Views/Products/Unbound.cshtml"
// The TIN text is the paragraph's content, HTML-encoded like the paragraphs beside it.
Write(Model.srsIndvTin);

#line default
#line hidden
            BeginContext(21636, 38, true);
            WriteLiteral("\r\n                                    </p>\r\n");
            EndContext();
#line 278 "Views/Products/Unbound.cshtml"
                                     // The extra line appears only when TinLine is true.
                                     if (Model.TinLine)
                                    {

#line default
#line hidden
            BeginContext(21733, 46, true);
            WriteLiteral("                                        <p>Line 3b “</p>\r\n");
            EndContext();
#line 280 "Views/Products/Unbound.cshtml"
                                    }

#line default
#line hidden
            BeginContext(21791, 38, true);
            WriteLiteral("                                </td>\r\n");
            EndContext();
            // Starts a second row with an empty first cell. The red paragraph in its status cell
            // holds the ExpDateDisp message.
            BeginContext(21847, 472, true);
            WriteLiteral(@"                            </tr>
                            <tr>
                                <td></td>
                                <td class=""statusCol"">
                                    <p style=""color: Red"">");
            EndContext();
            BeginContext(22320, 17, false);
#line 285 "Views/Products/Unbound.cshtml"
                                                      // ExpDateDisp is HTML-encoded and shown in red under
                                                      // the TIN status.
                                                      Write(Model.ExpDateDisp);

#line default
#line hidden
            EndContext();
            BeginContext(22337, 51, true);
            WriteLiteral("</p>\r\n                                </td>\r\n");
            EndContext();
            // The MARC list below makes the same MarcList(1, 0) and MarcList(2, 0) calls as the
            // bulk table, so one client function serves both layouts. The TIN list then places the
            // ExpDate textbox inside the Exp. date div.
            BeginContext(22400, 1682, true);
            WriteLiteral(@"                            </tr>
                        </table>
                    </td>
                </tr>

                <tr>
                    <td>
                        <div class=""list-wrap"">
                            <div class=""field""></div>
                            <ol class=""MarcList"">
                                <li id=""1-0"" class=""list-option"" style=""font-weight:bold"" onclick=""MarcList(1, 0)"" value=""Individual"">Individual</li>
                                <li id=""2-0"" class=""list-option"" style=""font-weight:bold"" onclick=""MarcList(2, 0)"" value=""Tax Treaty"">Tax Treaty</li>
                            </ol>
                        </div>
                    </td>

                    <td>
                        <div class=""list-wrap"">
                            <div class=""field""></div>
                            <ul class=""TinList"">
                                <li class=""list-option"">
                                    <div class=""wd90"" style=""display: inline-block;"">TIN received</div>
                                    <div class=""wdDate"" style=""display:inline-block;"">Exp. date ");
            EndContext();
            BeginContext(24195, 1551, false);
#line 306 "Views/Products/Unbound.cshtml"
                                                                                            // The textbox is named "ExpDate". On a post back, a
                                                                                            // value held in ModelState for that name takes
                                                                                            // priority over ExpDatePrevious. Underscores in the
                                                                                            // attribute names become hyphens, which produces
                                                                                            // data-val, data-val-regex and
                                                                                            // data-val-regex-pattern for client-side unobtrusive
                                                                                            // validation. The pattern needs two-digit month
                                                                                            // 01-12, two-digit day 01-31 and a year from 1900 to
                                                                                            // 2099, separated by "-", space, "/" or ".". For
                                                                                            // example, "03/15/2021" and "03-15-2021" pass, while
                                                                                            // "3/15/2021" and "03/15/21" fail. Only the shape is
                                                                                            // checked, so "02/31/2020" also passes.
                                                                                            Write(Html.TextBox("ExpDate", value: Model.ExpDatePrevious, htmlAttributes: new
                                        {
                                            @class = "date dDate wdDate",
                                            data_val = "true",
                                            data_val_regex = "Please use this date format mm/dd/yyyy",
                                            data_val_regex_pattern = @"^(0[1-9]|1[012])[- \/.](0[1-9]|[12][0-9]|3[01])[- \/.](19|20)\d\d$"
                                        }));

#line default
#line hidden
            EndContext();
            // Closes the ExpDate div and the TIN list, whose second item, TIN not provided, has no
            // input. The next row starts the disregarded entity section with a label cell spanning
            // three rows.
            BeginContext(25747, 528, true);
            WriteLiteral(@"
                                    </div>
                                </li>
                                <li class=""list-option"">
                                    <div class=""wd90"" style=""display: inline-block;"">TIN not provided <br />&nbsp;</div>
                                </li>
                            </ul>
                        </div>
                    </td>
                </tr>

                <tr>
                    <td rowspan=""3"">
                        <div class=""list1 "">
                            <div class=""Ucol1"">
                                <div class=""widthMarc"">Legal entity disregarded</div>
                            </div>
                        </div>
");
            EndContext();
            BeginContext(28932, 1218, true);
            WriteLiteral(@"                    </td>
                    <td>
                        <table class=""StatusTable"">
                            <tr>
                                <td class=""statusCol"">
                                    <p id=""disRegStatus""");
            EndContext();
            BeginWriteAttribute("class", " class=\"", 30150, "\"", 30167, 1);
#line 326 "Views/Products/Unbound.cshtml"
// A single dynamic value, so a null srsClassDisRegEntityStatus drops the class attribute.
WriteAttributeValue("", 30158, Model.srsClassDisRegEntityStatus, 30158, 9, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(30168, 105, true);
            // Entity disregarded is fixed text. The model only sets the paragraph's class.
            WriteLiteral(">\r\n                                        Entity disregarded\r\n                                    </p>\r\n");
            EndContext();
#line 329 "Views/Products/Unbound.cshtml"
                                     // The warning paragraph is emitted only when DisRegTin is
                                     // true.
                                     if (Model.DisRegTin)
                                    {

#line default
#line hidden
            BeginContext(30355, 195, true);
            // The warning text, id and styling are fixed. DisRegTin decides only whether the
            // paragraph appears.
            WriteLiteral("                                        <p id=\"disRegTinID\" class=\"Status-110\" style=\"font-weight:bold; color: red;\">Line 3c “Receiving entity EIN from IRS” has not<br />been completed</p>\r\n");
            EndContext();
#line 331 "Views/Products/Unbound.cshtml"
                                    }

#line default
#line hidden
            BeginContext(30562, 51, true);
            WriteLiteral("                                </td>\r\n                            </tr>\r\n");
            EndContext();
            // This note is fixed text and is shown whatever the model holds.
            BeginContext(30654, 626, true);
            WriteLiteral(@"                            <tr>
                                <td class=""statusCol"">
                                    <p style=""color: red;"">
                                        NOTE: The type of Entity disregarded selected by the account holder does not impact the underlying withholdability of payments nor the documentation requirements. This choice is informational only and not validated.
                                    </p>
                                </td>
                            </tr>
                        </table>
");
            EndContext();
            BeginContext(31622, 44, true);
            WriteLiteral("                    </td>\r\n                    <td>");
            EndContext();
            // RadioButtonFor names the input DisRegEntity and writes the bool as its value, so the
            // value is "True". It renders checked when the current DisRegEntity value matches that
            // string.
            BeginContext(31667, 49, false);
#line 341 "Views/Products/Unbound.cshtml"
                   // The radio's value true marks the entity as disregarded.
                   Write(Html.RadioButtonFor(item => item.DisRegEntity, true));

#line default
#line hidden
            EndContext();
            BeginContext(31716, 1078, true);
            // Seven fixed activity items. Each value attribute is a code that can differ from the
            // shown text: value Donation shows Contribution, and value 6045 shows Return of
            // premium. Script that reads the value therefore gets the code, not the label.
            WriteLiteral(@"</td>
                </tr>

                <tr>
                    <td colspan=""2"">
                        <div class=""list1 "">
                            <ol class=""MarcList "">
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold;"" value=""Sale"">Sale</li>
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold"" value=""Donation"">Contribution</li>
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold;"" value=""6045"">Return of premium</li>
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold"" value=""Client"">Receipt</li>
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold;"" value=""Product"">Dividend distribution</li>
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold"" value=""Tax"">Payroll funding</li>
                                <li id=""DisRegDdlType"" class=""list-option"" style=""font-weight:bold"" value=""Repet"">Other funding receipt</li>
                            </ol>
 ");
            EndContext();
            BeginContext(32794, 343, true);
            WriteLiteral(@"                       </div>
                    </td>
                </tr>
                <tr>
                    <td class=""Status-1"">
                        <table class=""StatusTable statusTable"">
                            <tr>
                                <td class=""statusCol"">
                                    <p id=""disRegEntityStatus""");
            EndContext();
            BeginWriteAttribute("class", " class=\"", 33137, "\"", 33161, 1);
#line 365 "Views/Products/Unbound.cshtml"
// A single dynamic value, so a null DisRegDdlTypeClass drops the class attribute.
WriteAttributeValue("", 33145, Model.DisRegDdlTypeClass, 33145, 16, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(33162, 157, true);
            // Fixed label text. Only the paragraph's class changes with the model, through
            // DisRegDdlTypeClass.
            WriteLiteral(">\r\n                                        Type of activity for entity submitting E-KYC</p>\r\n                                </td>\r\n                            </tr>\r\n");
            EndContext();
#line 368 "Views/Products/Unbound.cshtml"
                             if (Model.DisRegDdlTypeWarning)
                            {

#line default
#line hidden
            BeginContext(33440, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 370 "Views/Products/Unbound.cshtml"
                            }

#line default
#line hidden
            BeginContext(33472, 2151, true);
            // Closes the individual table and opens resInd with the Stock Associations list. The
            // first item's span calls srsClick(123) and the second item's span calls
            // srsClick(137). These numbers are fixed text.
            WriteLiteral(@"                        </table>
                    </td>
                    <td></td>
                </tr>
            </tbody>
        </table>
    </div>

    <div class=""button-wrap"">
        <div>This page complies with the version of W-8IMY released in October 2014, revised in March 2016 (Rev. 3-2016)</div>
    </div>

    <div id=""resInd"" class=""resInd"">
        <div style=""height: 20px"">&nbsp;</div>

        <div class=""Hdr"">Stock Associations</div>
        <ul>
            <li class=""list-option stockList"">
                <span class=""list-option"" onclick=""srsClick(123)"">
                    <input ");
            EndContext();
            BeginContext(35623, 37, false);
#line 391 "Views/Products/Unbound.cshtml"
                      // IsSrsIndvApplicableOnly123 is read at indexes 0 to 3, one per radio in
                      // this group, so it needs at least four entries. Each entry is encoded text
                      // inside the open <input tag.
                      Write(Model.IsSrsIndvApplicableOnly123[0]);

#line default
#line hidden
            EndContext();
            BeginContext(35661, 139, true);
            // A hidden input with no value attribute posts an empty string under its name. Each
            // entry therefore adds one empty srsIndivCat and one empty srsCatClass to the post,
            // next to the "value~category" pairs from the heading rows below.
            WriteLiteral(" type=\"radio\" />\r\n                    <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                    <input type=\"hidden\" name=\"srsCatClass\" />\r\n");
            EndContext();
#line 394 "Views/Products/Unbound.cshtml"
                     // When AdRow123 is false, the header, row and country at index 0 are skipped,
                     // but NameTreatyText[0] is still written below.
                     if (Model.AdRow123)
                    {

#line default
#line hidden
            BeginContext(35906, 48, true);
            WriteLiteral("                        <span class=\"option\">\r\n");
            EndContext();
            BeginContext(36090, 64, true);
            WriteLiteral("                            <span>\r\n                                ");
            EndContext();
            BeginContext(36156, 28, false);
#line 398 "Views/Products/Unbound.cshtml"
                           Write(Model.NameTreatyHeader[0]);

#line default
#line hidden
            EndContext();
            BeginContext(36184, 27, true);
            WriteLiteral("\r\n                            ");
            EndContext();
            BeginContext(36212, 27, false);
#line 399 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyRow[0][0]);

#line default
#line hidden
            EndContext();
            BeginContext(36239, 107, true);
            // The em element here is empty and Country: is a fixed label, so the encoded country
            // follows as plain text. In entries 1 to 3 the country goes inside em instead.
            WriteLiteral("\r\n                                <em></em>\r\n                                Country:\r\n                ");
            EndContext();
            BeginContext(36347, 32, false);
#line 402 "Views/Products/Unbound.cshtml"
           Write(Model.NameTreatyCountry[0][0]);

#line default
#line hidden
            EndContext();
            BeginContext(36379, 358, true);
            // Every help marker in both groups opens the same key, SrsWhatsThis-133, whatever its
            // span id.
            WriteLiteral(@"
                            </span>
                            <span id=""123"" class=""whatsThis"" onclick=""XWhatsThis('SrsWhatsThis-133')"">[?]</span>
                        </span>
");
            EndContext();
#line 404 "Views/Products/Unbound.cshtml"
                    }

#line default
#line hidden
            BeginContext(36777, 24, true);
            WriteLiteral("                        ");
            EndContext();
#line 405 "Views/Products/Unbound.cshtml"
                   // This first group uses NameTreatyHeader, NameTreatyRow, NameTreatyCountry and
                   // NameTreatyText at indexes 0 to 3. The second group uses indexes 4 to 7, so
                   // each of these must hold at least eight entries. Each NameTreatyRow and
                   // NameTreatyCountry entry must itself have an item at index 0.
                   Write(Model.NameTreatyText[0]);

#line default
#line hidden
            BeginContext(36801, 94, true);
            // Entries 1 to 3 have no condition around them. Their header, row and country are
            // always written, with the country inside em rather than after a Country: label.
            WriteLiteral("\r\n                        <span class=\"option\">\r\n                            <span>\r\n");
            EndContext();
            BeginContext(36917, 32, true);
            WriteLiteral("                        <input ");
            EndContext();
            BeginContext(36950, 37, false);
#line 411 "Views/Products/Unbound.cshtml"
                          // Indexes 1 to 3 in this group are read whether or not AdRow123 is true.
                          Write(Model.IsSrsIndvApplicableOnly123[1]);

#line default
#line hidden
            EndContext();
            BeginContext(36987, 191, true);
            WriteLiteral(" type=\"radio\" />\r\n                        <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                        <input type=\"hidden\" name=\"srsCatClass\" />\r\n                        ");
            EndContext();
            BeginContext(37179, 28, false);
#line 413 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyHeader[1]);

#line default
#line hidden
            EndContext();
            BeginContext(37207, 30, true);
            WriteLiteral("\r\n                        ");
            EndContext();
            BeginContext(37238, 27, false);
#line 414 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyRow[1][0]);

#line default
#line hidden
            EndContext();
            BeginContext(37266, 60, true);
            WriteLiteral("\r\n                        <em>");
            EndContext();
            BeginContext(37327, 32, false);
#line 415 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyCountry[1][0]);

#line default
#line hidden
            EndContext();
            BeginContext(37359, 146, true);
            WriteLiteral("</em> </span><span id=\"123\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsWhatsThis-133\')\">[?]</span>\r\n                    </span>\r\n");
            EndContext();
            BeginContext(37505, 24, true);
            WriteLiteral("                    ");
            EndContext();
#line 417 "Views/Products/Unbound.cshtml"
               Write(Model.NameTreatyText[1]);

#line default
#line hidden
            BeginContext(37529, 203, true);
            WriteLiteral("\r\n                    <span class=\"option\">\r\n                        <span>\r\n");
            EndContext();
            BeginContext(37803, 32, true);
            WriteLiteral("                        <input ");
            EndContext();
            BeginContext(37836, 37, false);
#line 422 "Views/Products/Unbound.cshtml"
                          Write(Model.IsSrsIndvApplicableOnly123[2]);

#line default
#line hidden
            EndContext();
            BeginContext(37873, 191, true);
            WriteLiteral(" type=\"radio\" />\r\n                        <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                        <input type=\"hidden\" name=\"srsCatClass\" />\r\n                        ");
            EndContext();
            BeginContext(38065, 28, false);
#line 424 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyHeader[2]);

#line default
#line hidden
            EndContext();
            BeginContext(38093, 30, true);
            WriteLiteral("\r\n                        ");
            EndContext();
            BeginContext(38124, 27, false);
#line 425 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyRow[2][0]);

#line default
#line hidden
            EndContext();
            BeginContext(38152, 60, true);
            WriteLiteral("\r\n                        <em>");
            EndContext();
            BeginContext(38213, 32, false);
#line 426 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyCountry[2][0]);

#line default
#line hidden
            EndContext();
            BeginContext(38245, 146, true);
            WriteLiteral("</em> </span><span id=\"123\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsWhatsThis-133\')\">[?]</span>\r\n                    </span>\r\n");
            EndContext();
            BeginContext(38391, 24, true);
            WriteLiteral("                    ");
            EndContext();
#line 428 "Views/Products/Unbound.cshtml"
               Write(Model.NameTreatyText[2]);

#line default
#line hidden
            BeginContext(38415, 203, true);
            WriteLiteral("\r\n                    <span class=\"option\">\r\n                        <span>\r\n");
            EndContext();
            BeginContext(38689, 32, true);
            WriteLiteral("                        <input ");
            EndContext();
            BeginContext(38722, 37, false);
#line 433 "Views/Products/Unbound.cshtml"
                          Write(Model.IsSrsIndvApplicableOnly123[3]);

#line default
#line hidden
            EndContext();
            BeginContext(38759, 191, true);
            WriteLiteral(" type=\"radio\" />\r\n                        <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                        <input type=\"hidden\" name=\"srsCatClass\" />\r\n                        ");
            EndContext();
            BeginContext(38951, 28, false);
#line 435 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyHeader[3]);

#line default
#line hidden
            EndContext();
            BeginContext(38979, 30, true);
            WriteLiteral("\r\n                        ");
            EndContext();
            BeginContext(39010, 27, false);
#line 436 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyRow[3][0]);

#line default
#line hidden
            EndContext();
            BeginContext(39038, 60, true);
            WriteLiteral("\r\n                        <em>");
            EndContext();
            BeginContext(39099, 32, false);
#line 437 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyCountry[3][0]);

#line default
#line hidden
            EndContext();
            BeginContext(39131, 146, true);
            WriteLiteral("</em> </span><span id=\"123\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsWhatsThis-133\')\">[?]</span>\r\n                    </span>\r\n");
            EndContext();
            BeginContext(39277, 24, true);
            WriteLiteral("                    ");
            EndContext();
#line 439 "Views/Products/Unbound.cshtml"
               Write(Model.NameTreatyText[3]);

#line default
#line hidden
            BeginContext(39301, 238, true);
            // Ends the first group and starts the second, whose span calls srsClick(137). It
            // repeats the same layout, with AdRow137NameTreaty in place of AdRow123 and NameTreaty
            // indexes 4 to 7.
            WriteLiteral("\r\n                </span>\r\n            </li>\r\n\r\n            <li class=\"list-option stockList\">\r\n                <span class=\"list-option\" onclick=\"srsClick(137)\">\r\n                    <input ");
            EndContext();
            BeginContext(39540, 35, false);
#line 444 "Views/Products/Unbound.cshtml"
                      // isSrsIndv793137applicable is read at indexes 0 to 3 and needs at least
                      // four entries.
                      Write(Model.isSrsIndv793137applicable[0]);

#line default
#line hidden
            EndContext();
            BeginContext(39575, 139, true);
            WriteLiteral(" type=\"radio\" />\r\n                    <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                    <input type=\"hidden\" name=\"srsCatClass\" />\r\n");
            EndContext();
#line 447 "Views/Products/Unbound.cshtml"
                     // Same rule as AdRow123, for index 4. NameTreatyText[4] is still written when
                     // AdRow137NameTreaty is false.
                     if (Model.AdRow137NameTreaty)
                    {

#line default
#line hidden
            BeginContext(39830, 48, true);
            WriteLiteral("                        <span class=\"option\">\r\n");
            EndContext();
            BeginContext(39962, 64, true);
            WriteLiteral("                            <span>\r\n                                ");
            EndContext();
            BeginContext(40028, 26, false);
#line 451 "Views/Products/Unbound.cshtml"
                           Write(Model.NameTreatyHeader[4]);

#line default
#line hidden
            EndContext();
            BeginContext(40054, 27, true);
            WriteLiteral("\r\n                            ");
            EndContext();
            BeginContext(40082, 27, false);
#line 452 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyRow[4][0]);

#line default
#line hidden
            EndContext();
            BeginContext(40109, 107, true);
            WriteLiteral("\r\n                                <em></em>\r\n                                Country:\r\n                ");
            EndContext();
            BeginContext(40217, 32, false);
#line 455 "Views/Products/Unbound.cshtml"
           Write(Model.NameTreatyCountry[4][0]);

#line default
#line hidden
            EndContext();
            BeginContext(40249, 358, true);
            WriteLiteral(@"
                            </span>
                            <span id=""137"" class=""whatsThis"" onclick=""XWhatsThis('SrsWhatsThis-133')"">[?]</span>
                        </span>
");
            EndContext();
#line 457 "Views/Products/Unbound.cshtml"
                    }

#line default
#line hidden
            BeginContext(40647, 24, true);
            WriteLiteral("                        ");
            EndContext();
#line 458 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyText[4]);

#line default
#line hidden
            BeginContext(40671, 94, true);
            WriteLiteral("\r\n                        <span class=\"option\">\r\n                            <span>\r\n");
            EndContext();
            BeginContext(40787, 32, true);
            WriteLiteral("                        <input ");
            EndContext();
            BeginContext(40820, 35, false);
#line 464 "Views/Products/Unbound.cshtml"
                          Write(Model.isSrsIndv793137applicable[1]);

#line default
#line hidden
            EndContext();
            BeginContext(40855, 191, true);
            WriteLiteral(" type=\"radio\" />\r\n                        <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                        <input type=\"hidden\" name=\"srsCatClass\" />\r\n                        ");
            EndContext();
            BeginContext(41047, 28, false);
#line 466 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyHeader[5]);

#line default
#line hidden
            EndContext();
            BeginContext(41075, 30, true);
            WriteLiteral("\r\n                        ");
            EndContext();
            BeginContext(41106, 26, false);
#line 467 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyRow[5][0]);

#line default
#line hidden
            EndContext();
            BeginContext(41132, 60, true);
            WriteLiteral("\r\n                        <em>");
            EndContext();
            BeginContext(41193, 32, false);
#line 468 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyCountry[5][0]);

#line default
#line hidden
            EndContext();
            BeginContext(41225, 146, true);
            WriteLiteral("</em> </span><span id=\"137\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsWhatsThis-133\')\">[?]</span>\r\n                    </span>\r\n");
            EndContext();
            BeginContext(41371, 24, true);
            WriteLiteral("                    ");
            EndContext();
#line 470 "Views/Products/Unbound.cshtml"
               Write(Model.NameTreatyText[5]);

#line default
#line hidden
            BeginContext(41395, 203, true);
            WriteLiteral("\r\n                    <span class=\"option\">\r\n                        <span>\r\n");
            EndContext();
            BeginContext(41669, 32, true);
            WriteLiteral("                        <input ");
            EndContext();
            BeginContext(41702, 35, false);
#line 475 "Views/Products/Unbound.cshtml"
                          Write(Model.isSrsIndv793137applicable[2]);

#line default
#line hidden
            EndContext();
            BeginContext(41737, 191, true);
            WriteLiteral(" type=\"radio\" />\r\n                        <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                        <input type=\"hidden\" name=\"srsCatClass\" />\r\n                        ");
            EndContext();
            BeginContext(41929, 28, false);
#line 477 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyHeader[6]);

#line default
#line hidden
            EndContext();
            BeginContext(41957, 30, true);
            WriteLiteral("\r\n                        ");
            EndContext();
            BeginContext(41988, 27, false);
#line 478 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyRow[6][0]);

#line default
#line hidden
            EndContext();
            BeginContext(42016, 60, true);
            WriteLiteral("\r\n                        <em>");
            EndContext();
            BeginContext(42077, 32, false);
#line 479 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyCountry[6][0]);

#line default
#line hidden
            EndContext();
            BeginContext(42109, 146, true);
            WriteLiteral("</em> </span><span id=\"137\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsWhatsThis-133\')\">[?]</span>\r\n                    </span>\r\n");
            EndContext();
            BeginContext(42255, 24, true);
            WriteLiteral("                    ");
            EndContext();
#line 481 "Views/Products/Unbound.cshtml"
               Write(Model.NameTreatyText[6]);

#line default
#line hidden
            BeginContext(42279, 203, true);
            WriteLiteral("\r\n                    <span class=\"option\">\r\n                        <span>\r\n");
            EndContext();
            BeginContext(42553, 32, true);
            WriteLiteral("                        <input ");
            EndContext();
            BeginContext(42586, 35, false);
#line 486 "Views/Products/Unbound.cshtml"
                          Write(Model.isSrsIndv793137applicable[3]);

#line default
#line hidden
            EndContext();
            BeginContext(42621, 191, true);
            WriteLiteral(" type=\"radio\" />\r\n                        <input type=\"hidden\" name=\"srsIndivCat\" />\r\n                        <input type=\"hidden\" name=\"srsCatClass\" />\r\n                        ");
            EndContext();
            BeginContext(42813, 28, false);
#line 488 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyHeader[7]);

#line default
#line hidden
            EndContext();
            BeginContext(42841, 30, true);
            WriteLiteral("\r\n                        ");
            EndContext();
            BeginContext(42872, 27, false);
#line 489 "Views/Products/Unbound.cshtml"
                   Write(Model.NameTreatyRow[7][0]);

#line default
#line hidden
            EndContext();
            BeginContext(42900, 60, true);
            WriteLiteral("\r\n                        <em>");
            EndContext();
            BeginContext(42961, 32, false);
#line 490 "Views/Products/Unbound.cshtml"
                       Write(Model.NameTreatyCountry[7][0]);

#line default
#line hidden
            EndContext();
            BeginContext(42993, 146, true);
            WriteLiteral("</em> </span><span id=\"137\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsWhatsThis-133\')\">[?]</span>\r\n                    </span>\r\n");
            EndContext();
            BeginContext(43139, 24, true);
            WriteLiteral("                    ");
            EndContext();
#line 492 "Views/Products/Unbound.cshtml"
               Write(Model.NameTreatyText[7]);

#line default
#line hidden
            BeginContext(43163, 84, true);
            // Closes the second group and opens RowSource, whose content is built from
            // MainAdHeadingList. The counter i is still 0 when the first heading starts.
            WriteLiteral("\r\n                </span>\r\n            </li>\r\n\r\n           <div id=\"RowSource\">\r\n");
            EndContext();
#line 496 "Views/Products/Unbound.cshtml"
                 // One block per heading. Its sub-rows are found by scanning all of
                 // ListAdHeadings, so the work grows with headings times rows.
                 foreach (var heading in Model.MainAdHeadingList)
                {

#line default
#line hidden
            BeginContext(43289, 80, true);
            // Each heading becomes an li inside RowSource. Its option span is left open so that
            // the id attribute written next lands on it.
            WriteLiteral("               <li class=\"option\">\r\n                    <span class=\"option\" ");
            EndContext();
            BeginWriteAttribute("id", " id=\"", 43369, "\"", 43404, 3);
            WriteAttributeValue("", 43375, "HdgRow-", 43375, 7, true);
#line 498 "Views/Products/Unbound.cshtml"
// The heading span id is "HdgRow-" plus Rownum plus "-0". For example, Rownum 3 gives
// "HdgRow-3-0".
WriteAttributeValue("", 43382, heading.Rownum, 43382, 21, false);
            // The fixed "-0" part ends the heading span's id, while the sub-row spans below end in
            // their own Componentpos instead.
            WriteAttributeValue("", 43403, "-0", 43403, 1, true);
            EndWriteAttribute();
            WriteLiteral(">\r\n                        <strong>\r\n                            <span>\r\n                                ");
            EndContext();
            BeginContext(43555, 35, false);
#line 501 "Views/Products/Unbound.cshtml"
                           // The heading label goes out raw and may contain markup.
                           Write(Html.Raw(heading.AdHeadingLabel));

#line default
#line hidden
            EndContext();
            BeginContext(43590, 133, true);
            // Ends the label and opens a span whose id is the bare Rownum. Its help key,
            // SrsListWhatsThis-21, is the same for every heading.
            WriteLiteral("\r\n                            </span>\r\n                        </strong>\r\n                        <span id=\"");
            EndContext();
            BeginContext(43724, 16, false);
#line 504 "Views/Products/Unbound.cshtml"
                             Write(heading.Rownum);

#line default
#line hidden
            EndContext();
            BeginContext(43740, 78, true);
            WriteLiteral("\" class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsListWhatsThis-21\')\">[?]</span>\r\n                    ");
            EndContext();
            BeginContext(43820, 28, false);
#line 505 "Views/Products/Unbound.cshtml"
               // The heading's help text is looked up by position i, not by Rownum.
               // AdHeadingWhatThis must therefore list headings in the same order as
               // MainAdHeadingList.
               Write(Model.AdHeadingWhatThis[i]);

#line default
#line hidden
            EndContext();
            BeginContext(43850, 50, true);
            WriteLiteral("\r\n                    </span>\r\n");
            EndContext();
            BeginContext(43945, 36, true);
            WriteLiteral("                    ");
            EndContext();
            BeginContext(43981, 43, false);
#line 509 "Views/Products/Unbound.cshtml"
               // AdHeadingText[i] is itself an index into NameTreatyText. For example,
               // AdHeadingText[2] == 5 shows NameTreatyText[5] under the third heading.
               Write(Model.NameTreatyText[Model.AdHeadingText[i]]);

#line default
#line hidden
            EndContext();
            BeginContext(44024, 34, true);
            WriteLiteral("                               \r\n");
            EndContext();
            BeginContext(44083, 32, true);
            WriteLiteral("                    <span class=");
            EndContext();
            BeginWriteAttribute("class", "\"", 44115, "\"", 44183, 2);
#line 513 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 44123, "orShim", 44123, 6, true);
#line 513 "Views/Products/Unbound.cshtml"
// A two-part class value. A null AdHeadingHelps[i] is skipped with its leading space, leaving
// class="orShim".
WriteAttributeValue(" ", 44129, Model.AdHeadingHelps[i], 44130, 53, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(44184, 26, true);
            WriteLiteral("><em></em></span>\r\n                ");
            EndContext();
#line 515 "Views/Products/Unbound.cshtml"
                   // Counts the sub-rows already shown for this heading. It restarts at 0 for each
                   // heading.
                   int j = 0;

#line default
#line hidden
#line 515 "Views/Products/Unbound.cshtml"
                    // Scans every row of ListAdHeadings for each heading. A row whose Rownum
                    // matches no heading, or whose Rowlevel is not 1, is skipped under every
                    // heading and so never appears.
                    foreach (var subRow in Model.ListAdHeadings)
                    {

#line default
#line hidden
#line 516 "Views/Products/Unbound.cshtml"
                       
                            // Only level-1 rows whose Rownum matches the heading are rendered. All
                            // other rows of ListAdHeadings are skipped for this heading.
                            if ((subRow.Rownum == heading.Rownum) && (subRow.Rowlevel == 1))
                            {
                                // The first AdHeadingRowNum[i] matching rows get the full layout
                                // with the dropdown. Any later matching rows get the shorter
                                // layout in the else branch. A limit of 0 sends every row to the
                                // short layout.
                                if (j < Model.AdHeadingRowNum[i])
                                {

#line default
#line hidden
            BeginContext(44590, 93, true);
            WriteLiteral("\r\n                                    <span class=\"option\">\r\n                                        <span ");
            EndContext();
            BeginWriteAttribute("id", " id=\"", 44683, "\"", 44748, 3);
            WriteAttributeValue("", 44689, "HdgRow-", 44689, 7, true);
#line 521 "Views/Products/Unbound.cshtml"
// The sub-row id is "HdgRow-" + Rownum + "-" + Componentpos. For example, Rownum 3 and
// Componentpos 2 give "HdgRow-3-2".
WriteAttributeValue("", 44696, subRow.Rownum, 44696, 16, false);
            WriteAttributeValue("", 44712, "-", 44712, 1, true);
#line 521 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 44713, subRow.Componentpos, 44713, 35, false);
            EndWriteAttribute();
            BeginContext(44749, 95, true);
            // In script, 5-0 is arithmetic, so this onclick calls srsClick with 5 for every
            // full-layout row. In the ids, by contrast, "-" is only text between numbers.
            WriteLiteral(" onclick=\"srsClick(5-0)\">\r\n                                            <input type=\"hidden\"");
            EndContext();
            BeginWriteAttribute("value", " value=\"", 44844, "\"", 44903, 3);
#line 522 "Views/Products/Unbound.cshtml"
// The hidden field pairs the row's value and chosen category with "~", posted under the name
// "srsIndivCat". For example, CatValue "7" and CatChosen "2" give "7~2".
WriteAttributeValue("", 44852, subRow.CatValue, 44852, 17, false);
// Literal parts such as "~" are marked true and written as they are. Only CatValue and CatChosen
// around them are encoded.
WriteAttributeValue("", 44869, "~", 44869, 1, true);
#line 522 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 44870, subRow.CatChosen, 44870, 32, false);
            EndWriteAttribute();
            BeginContext(44904, 258, true);
            // The srsCatClass hidden input beside it has no value, so it posts an empty string
            // under that name for each full-layout row.
            WriteLiteral(" name=\"srsIndivCat\" />\r\n                                            <input type=\"hidden\" name=\"srsCatClass\" />\r\n");
            EndContext();
#line 524 "Views/Products/Unbound.cshtml"
                                             // Uses the heading index i, so every sub-row under
                                             // one heading either gets the srs radio or does not.
                                             if (Model.HasHoldSrsApplicable[i])
                                            {

#line default
#line hidden
            BeginContext(45253, 137, true);
            // Every such radio is named srs with the value srs, so across all headings at most one
            // can be checked, and that one posts srs=srs. The srsID hidden input next to it has no
            // value and posts an empty string.
            WriteLiteral("                                                <input onclick=\"catClick(this)\" type=\"radio\" value=\"srs\" name=\"srs\" />\r\n                                                <input type=\"hidden\" name=\"srsID\" />\r\n");
            EndContext();
#line 527 "Views/Products/Unbound.cshtml"
                                            }

#line default
#line hidden
            BeginContext(45437, 91, true);
            WriteLiteral("                                            <span>\r\n                                                ");
            EndContext();
            BeginContext(45529, 43, false);
#line 530 "Views/Products/Unbound.cshtml"
                                           // NameTreaty is an index into NameTreatyText and must
                                           // be within its range.
                                           Write(Model.NameTreatyText[subRow.NameTreaty]);

#line default
#line hidden
            EndContext();
            BeginContext(45572, 108, true);
            WriteLiteral("\r\n                                            </span>\r\n\r\n                                            <span class=");
            EndContext();
            BeginWriteAttribute("class", "\"", 45680, "\"", 45750, 2);
#line 533 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 45688, "orShim", 45688, 6, true);
#line 533 "Views/Products/Unbound.cshtml"
// Same two-part class rule as the heading's AdHeadingHelps, applied per row. A null AdHeadingHelp
// leaves class="orShim".
WriteAttributeValue(" ", 45694, subRow.AdHeadingHelp, 45695, 55, false);

#line default
#line hidden
            EndWriteAttribute();
            WriteLiteral("><em></em></span>\r\n");
            BeginContext(45814, 64, true);
            WriteLiteral("                                            <span class=\"whatsThis\"");
            EndContext();
            // Three parts around AdHelpOne. For example, AdHelpOne 9 gives
            // XWhatsThis('SrsListWhatsThis-9'), while a null AdHelpOne is dropped and leaves
            // XWhatsThis('SrsListWhatsThis-').
            BeginWriteAttribute("onclick", " onclick=\"", 45878, "\"", 45937, 3);
            WriteAttributeValue("", 45888, "XWhatsThis(\'SrsListWhatsThis-", 45888, 29, true);
#line 535 "Views/Products/Unbound.cshtml"
// The help key is "SrsListWhatsThis-" followed by the row's AdHelpOne.
WriteAttributeValue("", 45917, subRow.AdHelpOne, 45917, 19, false);
            WriteAttributeValue("", 45936, "\')", 45936, 2, true);
            EndWriteAttribute();
            BeginContext(45938, 29, true);
            WriteLiteral(">[?]</span>\r\n                                        </span>\r\n");
            EndContext();
            BeginContext(46075, 40, true);
            WriteLiteral("                                    ");
            EndContext();
            BeginContext(46115, 57, false);
#line 537 "Views/Products/Unbound.cshtml"
                                               // AdHeadingLabel indexes the row's own
                                               // AdHeadingLabelText list.
                                               Write(subRow.AdHeadingLabelText[subRow.AdHeadingLabel]);

#line default
#line hidden
            EndContext();
            BeginContext(46172, 144, true);
            WriteLiteral("\r\n                                    <div class=\"list-wrap\">\r\n                                        <span");
            EndContext();
            // The style is built from fixed parts around srsListVisible[CatChosen]. In a
            // multi-part attribute, a null part is skipped with its leading space while the fixed
            // parts still render.
            BeginWriteAttribute("style", " style=\"", 46316, "\"", 46397, 3);
            WriteAttributeValue("", 46324, "display:", 46324, 8, true);
#line 539 "Views/Products/Unbound.cshtml"
// For example, a null entry is dropped together with its space, giving the style "display: block;
// font-weight:bold;;".
WriteAttributeValue(" ", 46332, Model.srsListVisible[subRow.CatChosen], 46333, 32, false);
            WriteAttributeValue(" ", 46365, "block;", 46366, 7, true);
            WriteAttributeValue("", 46372, "   font-weight:bold;", 46372, 22, true);
            WriteAttributeValue("", 46394, ";", 46394, 1, true);
            EndWriteAttribute();
            WriteLiteral(">\r\n");
            BeginContext(46404, 56, true);
            WriteLiteral("                                            <span class=\"srsList\"");
            EndContext();
            BeginWriteAttribute("id", " id=\"", 46460, "\"", 46522, 3);
            WriteAttributeValue("", 46465, "srsList", 46465, 7, true);
#line 541 "Views/Products/Unbound.cshtml"
// For example, CatChosen 2 gives the id "srsList2 ddlSearch", because the literal part after it
// begins with a space.
WriteAttributeValue("", 46472, subRow.CatChosen, 46472, 19, false);
            WriteAttributeValue("", 46491, " ddlSearch", 46492, 11, true);
            EndWriteAttribute();
            BeginContext(46523, 25, true);
            WriteLiteral(">\r\n                              ");
            EndContext();
            // FirstOrDefault cannot return null here, because subRow itself has the Rownum being
            // searched for. The first match may still be a different row of that heading, such as
            // one with another Rowlevel. The selected option comes from the current value at
            // ListAdHeadingList[CatChosen], or, after a post, from ModelState under the field's
            // name.
            BeginContext(46549, 123, false);
#line 542 "Views/Products/Unbound.cshtml"
                                     // The field name comes from the expression, so the selection
                                     // posts as ListAdHeadingList[CatChosen]. Each dropdown takes
                                     // its options from the first ListAdHeadings row of its own
                                     // heading (the row's Rownum), whose ListContent must be set.
                                     // Each ListContent item must expose CatValue and CatLabel,
                                     // which SelectList reads by name.
                                     Write(Html.DropDownListFor(a => Model.ListAdHeadingList[subRow.CatChosen],
                                        new SelectList(Model.ListAdHeadings.FirstOrDefault(a => a.Rownum == subRow.Rownum).ListContent, "CatValue", "CatLabel")));

#line default
#line hidden
            EndContext();
            BeginContext(46672, 223, true);
            WriteLiteral("\r\n                                            </span>\r\n                                    </span>\r\n                                    </div>\r\n                                </li>\r\n");
            EndContext();
#line 549 "Views/Products/Unbound.cshtml"
                                }
                                else
                                {

#line default
#line hidden
            BeginContext(46959, 94, true);
            // The short layout has no onclick, no label text and no dropdown. It still posts the
            // same hidden srsIndivCat pair.
            WriteLiteral("                                    <li>\r\n                                        <span class=\"option\" ");
            EndContext();
            BeginWriteAttribute("id", " id=\"", 47053, "\"", 47118, 3);
            WriteAttributeValue("", 47059, "HdgRow-", 47059, 7, true);
#line 552 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 47066, subRow.Rownum, 47066, 16, false);
            WriteAttributeValue("", 47082, "-", 47082, 1, true);
#line 552 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 47083, subRow.Componentpos, 47083, 35, false);
            EndWriteAttribute();
            BeginContext(47119, 95, true);
            WriteLiteral(">\r\n                                            <input type=\"hidden\"");
            EndContext();
            BeginWriteAttribute("value", " value=\"", 47214, "\"", 47273, 3);
#line 553 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 47222, subRow.CatValue, 47222, 17, false);
WriteAttributeValue("", 47239, "~", 47239, 1, true);
#line 553 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 47240, subRow.CatChosen, 47240, 32, false);
            EndWriteAttribute();
            BeginContext(47274, 258, true);
            WriteLiteral(" name=\"srsIndivCat\" />\r\n                                            <input type=\"hidden\" name=\"srsCatClass\" />\r\n");
            EndContext();
#line 555 "Views/Products/Unbound.cshtml"
                                             // Same HasHoldSrsApplicable[i] test as in the full
                                             // layout, so under one heading the srs radio appears
                                             // in both layouts or in neither.
                                             if (Model.HasHoldSrsApplicable[i])
                                            {

#line default
#line hidden
            BeginContext(47669, 137, true);
            WriteLiteral("                                                <input onclick=\"catClick(this)\" type=\"radio\" value=\"srs\" name=\"srs\" />\r\n                                                <input type=\"hidden\" name=\"srsID\" />\r\n");
            EndContext();
#line 558 "Views/Products/Unbound.cshtml"
                                            }

#line default
#line hidden
            BeginContext(47853, 97, true);
            WriteLiteral("                                            <span class=\"option\">\r\n                                                ");
            EndContext();
            BeginContext(47951, 43, false);
#line 560 "Views/Products/Unbound.cshtml"
                                           Write(Model.NameTreatyText[subRow.NameTreaty]);

#line default
#line hidden
            EndContext();
            BeginContext(47994, 105, true);
            WriteLiteral("\r\n                                            </span>\r\n                                            <span class=");
            EndContext();
            BeginWriteAttribute("class", "\"", 48099, "\"", 48169, 2);
#line 562 "Views/Products/Unbound.cshtml"
WriteAttributeValue("", 48107, "orShim", 48107, 6, true);
#line 562 "Views/Products/Unbound.cshtml"
WriteAttributeValue(" ", 48113, subRow.AdHeadingHelp, 48114, 55, false);

#line default
#line hidden
            EndWriteAttribute();
            BeginContext(48170, 17, true);
            WriteLiteral("><em></em></span> ");
            EndContext();
#line 562 "Views/Products/Unbound.cshtml"
                                                                                                          // The help marker appears only when ListAdHelpOne is
                                                                                                          // set, and it always opens the fixed key
                                                                                                          // 'SrsListWhatsThis-21'.
                                                                                                          if (subRow.ListAdHelpOne != null)
                                            {

#line default
#line hidden
            BeginContext(48337, 133, true);
            WriteLiteral("\r\n                                                <span class=\"whatsThis\" onclick=\"XWhatsThis(\'SrsListWhatsThis-21\')\">[?]</span>\r\n");
            EndContext();
#line 565 "Views/Products/Unbound.cshtml"
                                            }

#line default
#line hidden
            BeginContext(48474, 45, true);
            WriteLiteral("                                        </span>\r\n");
            EndContext();
#line 567 "Views/Products/Unbound.cshtml"
                                    }

#line default
#line hidden
            BeginContext(48532, 46, true);
            // Written after the if and else, so both layouts end with this </li>, and each matched
            // row closes one list item before j is advanced.
            WriteLiteral("                                </li>\r\n");
            EndContext();
#line 569 "Views/Products/Unbound.cshtml"
                                // Incremented only for matched rows, so j counts rows shown under
                                // this heading, not rows scanned.
                                j++;
                            }
                        

#line default
#line hidden
            BeginContext(48673, 26, true);
            WriteLiteral("\r\n");
            EndContext();
            BeginContext(48699, 176, true);
            // Written inside the row loop but after the match test, so these two elements appear
            // once per row scanned, matched or not. With 3 headings and 10 rows they are written
            // 30 times.
            WriteLiteral("                    <div id=\"AdHeadingSrsWhatsThis\" style=\"display: none;\">\r\n\r\n\r\n                    </div>\r\n                <span id=\"AdHelp\"></span>\r\n");
            EndContext();
#line 574 "Views/Products/Unbound.cshtml"
                    }

#line default
#line hidden
            BeginContext(48963, 22, true);
            WriteLiteral("                </span>\r\n");
            EndContext();
#line 576 "Views/Products/Unbound.cshtml"
                // Must stay the last step of the heading loop. Skipping it, or adding a continue
                // before it, would pair later headings with the wrong entries of the per-heading
                // lists.
                i++;
                }

#line default
#line hidden
            BeginContext(48997, 66, true);
            // Closes RowSource, the list, resInd and the form. Everything written after this point
            // lies outside the form, so none of it is posted with it.
            WriteLiteral("           </div>\r\n        </ul>\r\n    </div>\r\n</form>\r\n\r\n");
            EndContext();
#line 598 "Views/Products/Unbound.cshtml"
     // The status bar markup goes out raw and without a wrapper, and only when StBar is set.
     if (Model.StBar != null)
    {

#line default
#line hidden
#line 599 "Views/Products/Unbound.cshtml"
// The test is for null only. An empty StBar passes and writes nothing, since it has no wrapper.
Write(Html.Raw(Model.StBar));

#line default
#line hidden
#line 599 "Views/Products/Unbound.cshtml"
                                  
    }

#line default
#line hidden
#line 600 "Views/Products/Unbound.cshtml"
     // StatusBar is wrapped in its own paragraph, and nothing is written when it is null.
     if (Model.StatusBar != null)
    {

#line default
#line hidden
            BeginContext(49254, 3, true);
            WriteLiteral("<p>");
            EndContext();
#line 601 "Views/Products/Unbound.cshtml"
// Same null test as StBar, but with a wrapper, so an empty StatusBar still writes an empty
// <p></p>.
Write(Html.Raw(Model.StatusBar));

#line default
#line hidden
            BeginContext(49285, 4, true);
            WriteLiteral("</p>");
            EndContext();
#line 601 "Views/Products/Unbound.cshtml"
                                
    }

#line default
#line hidden
#line 602 "Views/Products/Unbound.cshtml"
     // Each label string gets its own paragraph. A null array writes nothing, while an empty array
     // writes nothing as well.
     if (Model.LabelStrArray != null)
    {
        // Entries go out in array order. A null entry still gets its <p></p> and is written as an
        // empty paragraph.
        foreach (var labelText in Model.LabelStrArray)
        {

#line default
#line hidden
            BeginContext(49370, 3, true);
            WriteLiteral("<p>");
            EndContext();
#line 605 "Views/Products/Unbound.cshtml"
     Write(Html.Raw(labelText));

#line default
#line hidden
            BeginContext(49405, 4, true);
            WriteLiteral("</p>");
            EndContext();
#line 605 "Views/Products/Unbound.cshtml"
                           
        }
    }

#line default
#line hidden
            BeginContext(49445, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 608 "Views/Products/Unbound.cshtml"
     // Unlike the labels, input strings are written raw with no wrapper. Each one must be complete
     // markup on its own.
     if (Model.InputStrArray != null)
    {
        // Entries follow one another in array order, with no separator and no line break between
        // them.
        foreach (var inputText in Model.InputStrArray)
        {
            
#line default
#line hidden
            BeginContext(49521, 25, false);
#line 611 "Views/Products/Unbound.cshtml"
       Write(Html.Raw(inputText));

#line default
#line hidden
            EndContext();
#line 611 "Views/Products/Unbound.cshtml"
                                

        }
    }

#line default
#line hidden
            BeginContext(49574, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 614 "Views/Products/Unbound.cshtml"
     // Same rule as the input strings.
     if (Model.OutStrArray != null)
    {
        foreach (var outText in Model.OutStrArray)
        {
            
#line default
#line hidden
            BeginContext(49648, 28, false);
#line 617 "Views/Products/Unbound.cshtml"
       Write(Html.Raw(outText));

#line default
#line hidden
            EndContext();
#line 617 "Views/Products/Unbound.cshtml"
                                     

        }
    }

#line default
#line hidden
            BeginContext(49699, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 620 "Views/Products/Unbound.cshtml"
     // Same rule as the input strings.
     if (Model.OtherStrArray != null)
    {
        foreach (var otherText in Model.OtherStrArray)
        {
            
#line default
#line hidden
            BeginContext(49775, 26, false);
#line 623 "Views/Products/Unbound.cshtml"
       Write(Html.Raw(otherText));

#line default
#line hidden
            EndContext();
#line 623 "Views/Products/Unbound.cshtml"
                                   

        }
    }

#line default
#line hidden
            BeginContext(49825, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 626 "Views/Products/Unbound.cshtml"
    

#line default
#line hidden
            BeginContext(49831, 42, false);
#line 626 "Views/Products/Unbound.cshtml"
// RulesValues is read at indexes 0 to 5 with no null check on the collection, unlike the arrays
// above. It must be set and hold at least six entries. Each entry goes out raw on its own line.
Write(Html.Raw(Model.RulesValues[0]));

#line default
#line hidden
            EndContext();
            BeginContext(49873, 2, true);
            // Each RulesValues entry is followed by a line break in the page text. HTML treats
            // that break as whitespace, not as a visible line.
            WriteLiteral("\r\n");
            EndContext();
#line 627 "Views/Products/Unbound.cshtml"
    

#line default
#line hidden
            BeginContext(49879, 42, false);
#line 627 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.RulesValues[1]));

#line default
#line hidden
            EndContext();
            BeginContext(49921, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 628 "Views/Products/Unbound.cshtml"
    

#line default
#line hidden
            BeginContext(49927, 42, false);
#line 628 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.RulesValues[2]));

#line default
#line hidden
            EndContext();
            BeginContext(49969, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 629 "Views/Products/Unbound.cshtml"
    

#line default
#line hidden
            BeginContext(49975, 42, false);
#line 629 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.RulesValues[3]));

#line default
#line hidden
            EndContext();
            BeginContext(50017, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 630 "Views/Products/Unbound.cshtml"
    

#line default
#line hidden
            BeginContext(50023, 42, false);
#line 630 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.RulesValues[4]));

#line default
#line hidden
            EndContext();
            BeginContext(50065, 2, true);
            WriteLiteral("\r\n");
            EndContext();
#line 631 "Views/Products/Unbound.cshtml"
    

#line default
#line hidden
            BeginContext(50071, 42, false);
#line 631 "Views/Products/Unbound.cshtml"
Write(Html.Raw(Model.RulesValues[5]));

#line default
#line hidden
            EndContext();
            BeginContext(50113, 2, true);
            WriteLiteral("\r\n");
            EndContext();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
