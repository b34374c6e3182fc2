/*
 * Builds the component tree of a two-page Stimulsoft report. It first gives components two links:
 * Page, the page they end up on, and Parent, their immediate container. It then fills each
 * container's Components collection with its children, working from the innermost panels and bands
 * outward to the pages, and last rebuilds the report's page list. Page2's components are described
 * both ways in the same order, so moving a component means changing its Parent, its Page and the
 * array it is listed in. A business object is then added to the report's dictionary.
 */
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Takes no arguments and returns nothing; all its work is assignment to fields of this
        /// report. Those fields must already hold constructed objects: with a null field, the cast
        /// itself passes, but setting Page or Parent, or calling Components.Clear() on it, throws
        /// NullReferenceException. Each assignment casts to StiComponent, so the Page and Parent it
        /// sets are the ones declared on the base component type, whatever the field's own declared
        /// type is. Page always names the top-level page, while Parent names only the immediate
        /// container. For example, Text67 gets Page = Page1 but Parent = Panel2, and Panel2 in turn
        /// has Parent = DataBand1.
        /// </summary>
        public void InitializeComponent4()
        {

		((Stimulsoft.Report.Components.StiComponent)this.Text111).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text112).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text112).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text113).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text113).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text142).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text142).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text143).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text143).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text144).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text144).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text146).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text146).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text170).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text170).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text30).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text30).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text32).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text32).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text33).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text33).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text34).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text34).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text35).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text35).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text93).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text93).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text145).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text145).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text165).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text165).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Text173).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text173).Parent = this.Panel1;
		((Stimulsoft.Report.Components.StiComponent)this.Panel2).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Panel2).Parent = this.DataBand1;
		((Stimulsoft.Report.Components.StiComponent)this.Text67).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text67).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text101).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text101).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text103).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text103).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text109).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text109).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text19).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text19).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text174).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text174).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text175).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text175).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text176).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text176).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text47).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text47).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text51).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text51).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text177).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text177).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text178).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text178).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text48).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text48).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text50).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text50).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text52).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text52).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text53).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text53).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text54).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text54).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text55).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text55).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text59).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text59).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text60).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text60).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text20).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text20).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text43).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text43).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text61).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text61).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text62).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text62).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text63).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text63).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text64).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text64).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text65).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text65).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text66).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text66).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text84).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text84).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text85).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text85).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text98).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text98).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text99).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text99).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text107).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text107).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text108).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text108).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text118).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text118).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text119).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text119).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text147).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text147).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.Text148).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Text148).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.BarCode3).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.BarCode3).Parent = this.Panel2;
		((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive1).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive1).Parent = this.DataBand1;
		((Stimulsoft.Report.Components.StiComponent)this.EndPointPrimitive1).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.EndPointPrimitive1).Parent = this.DataBand1;
		((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive2).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.StartPointPrimitive2).Parent = this.DataBand1;
		((Stimulsoft.Report.Components.StiComponent)this.EndPointPrimitive2).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.EndPointPrimitive2).Parent = this.DataBand1;
		((Stimulsoft.Report.Components.StiComponent)this.RectanglePrimitive2).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.RectanglePrimitive2).Parent = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.RectanglePrimitive1).Page = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.RectanglePrimitive1).Parent = this.Page1;
		((Stimulsoft.Report.Components.StiComponent)this.Page2).Report = this;
		// Page2 is linked back to this report and given the object held in Page2_Watermark as its
		// watermark. These steps come before its children are linked. From here on, every
		// component's Page is Page2, however deeply it is nested. Text71's Parent is DataBand6,
		// DataBand6's is Panel3, Panel3's is DataBand3 and DataBand3's is Page2, yet Text71's Page
		// is still Page2, not any of the containers in between.
		this.Page2.Watermark = this.Page2_Watermark;
		((Stimulsoft.Report.Components.StiComponent)this.ReportTitleBand1).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.ReportTitleBand1).Parent = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text49).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text49).Parent = this.ReportTitleBand1;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand2).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand2).Parent = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text122).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text122).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text124).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text124).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text125).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text125).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text126).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text126).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text127).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text127).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text128).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text128).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text129).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text129).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text130).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text130).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text132).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text132).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text133).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text133).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text134).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text134).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text58).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text58).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text68).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text68).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text69).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text69).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text70).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text70).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text121).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text121).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text117).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text117).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text120).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text120).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text13).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text13).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.Text36).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text36).Parent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand3).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand3).Parent = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Panel3).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Panel3).Parent = this.DataBand3;
		((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand1).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.GroupHeaderBand1).Parent = this.Panel3;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand6).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand6).Parent = this.Panel3;
		((Stimulsoft.Report.Components.StiComponent)this.Text71).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text71).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text72).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text72).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text73).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text73).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text74).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text74).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text75).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text75).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text76).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text76).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text78).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text78).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text79).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text79).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text80).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text80).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.Text135).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text135).Parent = this.DataBand6;
		((Stimulsoft.Report.Components.StiComponent)this.GroupFooterBand1).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.GroupFooterBand1).Parent = this.Panel3;
		((Stimulsoft.Report.Components.StiComponent)this.Text81).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text81).Parent = this.GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)this.Text89).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text89).Parent = this.GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)this.Text90).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text90).Parent = this.GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)this.Text91).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text91).Parent = this.GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)this.Text92).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text92).Parent = this.GroupFooterBand1;
		((Stimulsoft.Report.Components.StiComponent)this.Text37).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text37).Parent = this.GroupFooterBand1;
		// MasterComponent makes DataBand4 a detail band of DataBand2, in the library's
		// master-detail sense. The link is by reference, not by nesting: on the next lines
		// DataBand4's Parent is set to Page2 itself, not to DataBand2. So the band's place among
		// its siblings and its master are set separately, and changing one leaves the other as it
		// was.
		this.DataBand4.MasterComponent = this.DataBand2;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand4).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.DataBand4).Parent = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text96).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text96).Parent = this.DataBand4;
		((Stimulsoft.Report.Components.StiComponent)this.Text100).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text100).Parent = this.DataBand4;
		((Stimulsoft.Report.Components.StiComponent)this.Text95).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text95).Parent = this.DataBand4;
		((Stimulsoft.Report.Components.StiComponent)this.Text97).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text97).Parent = this.DataBand4;
		((Stimulsoft.Report.Components.StiComponent)this.Text38).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text38).Parent = this.DataBand4;
		((Stimulsoft.Report.Components.StiComponent)this.Text39).Page = this.Page2;
		((Stimulsoft.Report.Components.StiComponent)this.Text39).Parent = this.DataBand4;

		// 
		// Panel1
		// 
		this.Panel1.Components.Clear();
		// Clearing first means the collection ends up holding exactly this array, in this order,
		// whatever it held before. Calling the method a second time therefore does not leave
		// duplicate entries. The array is not in numeric order: Text31 precedes Text11, and Text4
		// and Text5 come after it. The collection keeps the order as written, so moving an entry
		// changes its position among Panel1's siblings.
		this.Panel1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text1,
																			this.Text2,
																			this.Text6,
																			this.Text7,
																			this.Text9,
																			this.Text10,
																			this.Text12,
																			this.Text14,
																			this.Text15,
																			this.Text17,
																			this.Text31,
																			this.Text11,
																			this.Text4,
																			this.Text5,
																			this.Text44,
																			this.Text110,
																			this.Text136,
																			this.Text137,
																			this.Text138,
																			this.Text139,
																			this.Text140,
																			this.Text18,
																			this.Text8,
																			this.Text141,
																			this.Text21,
																			this.Text22,
																			this.Text23,
																			this.Text24,
																			this.Text25,
																			this.Text26,
																			this.Text27,
																			this.Text16,
																			this.Text28,
																			this.Text29,
																			this.Text111,
																			this.Text112,
																			this.Text113,
																			this.Text142,
																			this.Text143,
																			this.Text144,
																			this.Text146,
																			this.Text170,
																			this.Text30,
																			this.Text32,
																			this.Text33,
																			this.Text34,
																			this.Text35,
																			this.Text93,
																			this.Text145,
																			this.Text165,
																			this.Text173});

		// 
		// Panel2
		// 
		this.Panel2.Components.Clear();
		// Panel2's array matches the Parent = Panel2 assignments above entry for entry and in the
		// same order, from Text67 through Text148. It ends with BarCode3, the only component here
		// that is not a Text field. Adding a component to this panel means adding it both here and
		// as a Page/Parent pair above. Otherwise its Parent link and this collection would
		// disagree about where it lives.
		this.Panel2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text67,
																			this.Text101,
																			this.Text103,
																			this.Text109,
																			this.Text19,
																			this.Text174,
																			this.Text175,
																			this.Text176,
																			this.Text47,
																			this.Text51,
																			this.Text177,
																			this.Text178,
																			this.Text48,
																			this.Text50,
																			this.Text52,
																			this.Text53,
																			this.Text54,
																			this.Text55,
																			this.Text59,
																			this.Text60,
																			this.Text20,
																			this.Text43,
																			this.Text61,
																			this.Text62,
																			this.Text63,
																			this.Text64,
																			this.Text65,
																			this.Text66,
																			this.Text84,
																			this.Text85,
																			this.Text98,
																			this.Text99,
																			this.Text107,
																			this.Text108,
																			this.Text118,
																			this.Text119,
																			this.Text147,
																			this.Text148,
																			this.BarCode3});

		// 
		// DataBand1
		// 
		this.DataBand1.Components.Clear();
		// DataBand1 mixes leaf components and containers. Text3 and Image1 sit directly on the
		// band, next to the two panels filled just above, which gives the depth Page1, DataBand1,
		// Panel2, Text67. The four point primitives are children of this band, matching their
		// Parent = DataBand1 assignments above. The rectangle primitives, by contrast, belong to
		// the page itself.
		this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text3,
																			this.Image1,
																			this.Panel1,
																			this.Panel2,
																			this.StartPointPrimitive1,
																			this.EndPointPrimitive1,
																			this.StartPointPrimitive2,
																			this.EndPointPrimitive2});

		// 
		// Page1
		// 
		this.Page1.Components.Clear();
		// Page1 holds only three direct children: DataBand1 and the two rectangle primitives,
		// whose Parent above is Page1 rather than a band. Every other component on this page
		// reaches it through DataBand1 and the panels inside it. The array order here is the order
		// the page's collection keeps them in.
		this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.DataBand1,
																			this.RectanglePrimitive2,
																			this.RectanglePrimitive1});

		// 
		// ReportTitleBand1
		// 
		this.ReportTitleBand1.Components.Clear();
		// The title band contains a single component, Text49, whose Parent was set to
		// ReportTitleBand1 above. The band itself is the first entry in Page2's list further down.
		this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text49});

		// 
		// DataBand2
		// 
		this.DataBand2.Components.Clear();
		// DataBand2's twenty text components are its direct children, listed in the same order as
		// their Parent = DataBand2 assignments above. No panel sits between them and the band,
		// unlike the layout of Page1's data band. DataBand2 is also the band that DataBand4 names
		// as its MasterComponent.
		this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text122,
																			this.Text124,
																			this.Text125,
																			this.Text126,
																			this.Text127,
																			this.Text128,
																			this.Text129,
																			this.Text130,
																			this.Text132,
																			this.Text133,
																			this.Text134,
																			this.Text58,
																			this.Text68,
																			this.Text69,
																			this.Text70,
																			this.Text121,
																			this.Text117,
																			this.Text120,
																			this.Text13,
																			this.Text36});

		// 
		// DataBand6
		// 
		this.DataBand6.Components.Clear();
		// DataBand6 holds the deepest components built here. Each of its ten texts is four
		// containers below Page2: DataBand6, then Panel3, then DataBand3, then Page2. This matches
		// the chain of Parent assignments above, while each text's Page still points straight at
		// Page2.
		this.DataBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text71,
																			this.Text72,
																			this.Text73,
																			this.Text74,
																			this.Text75,
																			this.Text76,
																			this.Text78,
																			this.Text79,
																			this.Text80,
																			this.Text135});

		// 
		// GroupFooterBand1
		// 
		this.GroupFooterBand1.Components.Clear();
		// GroupFooterBand1's six texts are its direct children and match the Parent =
		// GroupFooterBand1 assignments above. Like every component on the second page, they carry
		// Page = Page2 rather than a link to the footer or the panel around it.
		this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text81,
																			this.Text89,
																			this.Text90,
																			this.Text91,
																			this.Text92,
																			this.Text37});

		// 
		// Panel3
		// 
		this.Panel3.Components.Clear();
		// Panel3 holds the group header, the data band and the group footer, in that order. All
		// three had their Parent set to Panel3 above, not to DataBand3. Reordering these entries
		// changes their order inside the panel's collection, so header, rows and footer should be
		// kept in this sequence.
		this.Panel3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.GroupHeaderBand1,
																			this.DataBand6,
																			this.GroupFooterBand1});

		// 
		// DataBand3
		// 
		this.DataBand3.Components.Clear();
		// DataBand3's only child is Panel3. The whole grouped block of header, DataBand6 rows and
		// footer therefore sits inside DataBand3 through that one panel. DataBand3 itself is a
		// direct child of Page2.
		this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Panel3});

		// 
		// DataBand4
		// 
		this.DataBand4.Components.Clear();
		// DataBand4's six texts are direct children of the band, matching their Parent assignments
		// above. They are filled here independently of the MasterComponent link set earlier.
		this.DataBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.Text96,
																			this.Text100,
																			this.Text95,
																			this.Text97,
																			this.Text38,
																			this.Text39});

		// 
		// Page2
		// 
		this.Page2.Components.Clear();
		// Page2's four bands are listed top-down: the title band, DataBand2, DataBand3 with its
		// grouped panel, then DataBand4. DataBand4 comes after DataBand3 in this list even though
		// its master is DataBand2. The list order and the master-detail link are two separate
		// settings.
		this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
																			this.ReportTitleBand1,
																			this.DataBand2,
																			this.DataBand3,
																			this.DataBand4});

		// 
		// Report
		// 
		this.Pages.Clear();
		// The report's page list is rebuilt last, once both pages and everything under them have
		// been filled. Clear keeps a second call from leaving duplicate pages. Page1 precedes
		// Page2, which sets their order in the report's Pages collection.
		this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
																			this.Page1,
																			this.Page2});
		// Adds StatementReportContaner to the business-object list of the report's dictionary.
		// This makes it part of the report's data dictionary alongside the component tree built
		// above.
		this.Dictionary.BusinessObjects.Add(this.StatementReportContaner);

        }
    }
}
