/*
 * Holds everything the Unbound Product page renders and posts back: flags that show or hide
 * sections, single form values, lists of labels and texts, and the nested types below. The nested
 * types cover sources, the stock choice, categories, statuses, and headings with their rows. The
 * page is filled from App_Data/Unbound.json, whose srsIndvTin key the tests edit directly. On a
 * POST, model binding writes form fields such as Comments, Stocks.StockId, DisRegEntity and
 * SelDdlCategory back into these same properties, and the page renders them again.
 */
namespace NwndAdHcAPI.ViewModels
{
    /// <summary>
    /// The model of the Unbound Product page (/Views/Products/Unbound.cshtml). The comments of the
    /// compiled view say how many entries each list needs.
    /// </summary>
    public class ProductsViewModel
    {
        public string ItemJsonArray { get; set; }
        public string BackToTopDisplay { get; set; }
        public TypeSelections DdlTypeSelections { get; set; }
        /// <summary>
        /// Bound from the posted Stocks.StockId radio, so the chosen value is rendered checked
        /// again after a post.
        /// </summary>
        public StockChoice Stocks { get; set; }
        /// <summary>
        /// Bound from the posted Comments field and echoed as the input's value, so an entry
        /// survives the round trip.
        /// </summary>
        public string Comments { get; set; }

        public bool ShowSample { get; set; }
        public bool TypeDisplay { get; set; }
        public bool CatDisplay { get; set; }
        public bool TinLine { get; set; }
        public bool DisRegTin { get; set; }
        public bool DisRegDdlTypeWarning { get; set; }
        public bool AdRow123 { get; set; }
        public bool AdRow137NameTreaty { get; set; }
        public bool ListDefaultMarc { get; set; }
        public bool SelDefaultMarc { get; set; }
        /// <summary>
        /// Bound to a True/False radio pair; posting "True" renders that radio checked.
        /// </summary>
        public bool DisRegEntity { get; set; }

        public string RelCode { get; set; }
        public string Marc { get; set; }
        public string AcctType { get; set; }
        /// <summary>
        /// Posted as an id~label pair such as "15~Institutional"; when it is set, the response
        /// shows the tax line choices and repeats the value in CatChosen.
        /// </summary>
        public string SelDdlCategory { get; set; }
        /// <summary>
        /// The data file gives "Standard", which the page renders as the value of a DefaultTypeDdl
        /// field.
        /// </summary>
        public string DefaultTypeDdl { get; set; }
        public string Continue { get; set; }
        /// <summary>
        /// Empty on a GET; after a post with a category it carries that same id~label pair.
        /// </summary>
        public string CatChosen { get; set; }
        public string SelDdlTaxLine { get; set; }
        public string ConditionText { get; set; }
        public int Current { get; set; }

        public List<string> BtnPrvs { get; set; }
        public List<string> BtnNext { get; set; }
        public List<string> BtnBulk { get; set; }
        public List<CategoryItem> DdlCategories { get; set; }
        public List<StatusItem> Status { get; set; }

        public string srsClassTinStatus { get; set; }
        /// <summary>
        /// Printed inside the tinStatus paragraph; a null value leaves the paragraph empty but
        /// still closed.
        /// </summary>
        public string srsIndvTin { get; set; }
        public string srsClassDisRegEntityStatus { get; set; }
        public string DisRegDdlTypeClass { get; set; }
        public string ExpDateDisp { get; set; }
        public string ExpDatePrevious { get; set; }

        public List<string> IsSrsIndvApplicableOnly123 { get; set; }
        public List<string> isSrsIndv793137applicable { get; set; }
        public List<string> NameTreatyHeader { get; set; }
        public List<string> NameTreatyText { get; set; }
        public List<List<string>> NameTreatyRow { get; set; }
        public List<List<string>> NameTreatyCountry { get; set; }

        public List<AdHeading> MainAdHeadingList { get; set; }
        public List<string> AdHeadingWhatThis { get; set; }
        public List<string> AdHeadingHelps { get; set; }
        public List<int> AdHeadingText { get; set; }
        public List<int> AdHeadingRowNum { get; set; }
        public List<bool> HasHoldSrsApplicable { get; set; }
        public List<AdHeadingRow> ListAdHeadings { get; set; }
        public List<string> srsListVisible { get; set; }
        /// <summary>
        /// Each row drop-down posts under its own index, ListAdHeadingList[i], and offers only the
        /// options of its own heading.
        /// </summary>
        public List<string> ListAdHeadingList { get; set; }

        public string StBar { get; set; }
        public string StatusBar { get; set; }
        public List<string> LabelStrArray { get; set; }
        public List<string> InputStrArray { get; set; }
        public List<string> OutStrArray { get; set; }
        public List<string> OtherStrArray { get; set; }
        public List<string> RulesValues { get; set; }
    }

    /// <summary>The sources of funds offered on the page.</summary>
    public class TypeSelections
    {
        public List<SourceItem> Sources { get; set; }
    }

    public class SourceItem
    {
        public int SourceId { get; set; }
        public string Source { get; set; }
    }

    /// <summary>The stock list shown for source 13.</summary>
    public class StockChoice
    {
        public string StockVisible { get; set; }
        public string StockId { get; set; }
    }

    public class CategoryItem
    {
        public int UnbCategoryId { get; set; }
        public string UnbCategory { get; set; }
    }

    public class StatusItem
    {
        public string Indiv { get; set; }
        public string IndivStatus { get; set; }
        public string Warning { get; set; }
        public string TinSelectedInBulk { get; set; }
    }

    public class AdHeading
    {
        public int Rownum { get; set; }
        public string AdHeadingLabel { get; set; }
    }

    /// <summary>A row under a heading; its Rownum names the heading.</summary>
    public class AdHeadingRow
    {
        public int Rownum { get; set; }
        public int Rowlevel { get; set; }
        public int Componentpos { get; set; }
        public string CatValue { get; set; }
        public int CatChosen { get; set; }
        public int NameTreaty { get; set; }
        public string AdHeadingHelp { get; set; }
        public string AdHelpOne { get; set; }
        public string ListAdHelpOne { get; set; }
        public List<string> AdHeadingLabelText { get; set; }
        public int AdHeadingLabel { get; set; }
        public List<ListContentItem> ListContent { get; set; }
    }

    public class ListContentItem
    {
        public string CatValue { get; set; }
        public string CatLabel { get; set; }
    }
}
