/*
 * Builds the server-control tree for the TV show-screens page on top of DisplaySystem_Default. The
 * page has a head with meta, title and stylesheet links, then a form holding a ScriptManager and
 * an UpdatePanel. The panel contains a "No Data Found" div and a hidden outer div that wraps a
 * repeater. The constructor loads a string resource and a file-dependency list once into static
 * fields shared by every instance. FrameworkInitialize points the page at that resource before
 * building the tree, because several literals are cut from it by offset, and each builder stores
 * its control in the matching base-class property so the code-behind can reach it.
 */
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tv_tvshowscreens_aspx : global::DisplaySystem_Default {
        /// <summary>
        /// Set by the first constructor call; later instances skip loading the resource and the
        /// dependencies.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared string resource that CreateResourceBasedLiteralControl slices by offset and
        /// length; it has to be loaded before any page builds its control tree.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the page file and its code file paths, added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tv_tvshowscreens_aspx() {
            string[] dependencies;
            // Assigned on every instance, outside the once-only block, because it is a per-object
            // value rather than static state.
            this.AppRelativeVirtualPath = "~/TV/TVShowScreens.aspx";
            if ((global::ASP.tv_tvshowscreens_aspx.__initialized == false)) {
                global::ASP.tv_tvshowscreens_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/TV/TVShowScreens.aspx";
                dependencies[1] = "~/TV/TVShowScreens.aspx.vb";
                global::ASP.tv_tvshowscreens_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tv_tvshowscreens_aspx.__initialized = true;
            }
            // Raises the server script timeout, which is counted in seconds, for every request
            // this page serves and not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Determines whether automatic control events are enabled for the whole page.
        /// </summary>
        /// <returns>
        /// Returns false to keep control events from being enabled automatically for the whole page.
        /// </returns>
        protected override bool SupportAutoEvents {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                // With false, Page_Load is reached only through the Load += Page_Load subscription
                // in the base constructor, so it runs once per request instead of being wired a
                // second time by name.
                return false;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The resource pointer must be set before __BuildControlTree, because the head and the
            // repeater item template read their literals from it at offsets 0 and 3880.
            this.SetStringResourcePointer(global::ASP.tv_tvshowscreens_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tv_tvshowscreens_aspx.__fileDependencies);
            // Turns on request validation, so values later read from the form, query string or
            // cookies are checked when first accessed.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            // Declares UTF-8, matching the non-ASCII characters in the title literal.
            @__ctrl.Content = "text/html; charset=utf-8";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControltitName() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            // Storing the control in titName lets the code-behind change the title, whose text is
            // added as a single literal child.
            this.titName = @__ctrl;
            @__ctrl.ID = "titName";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Ellíder ::Show Display System "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // Relative to the page's folder ~/TV/, so this path goes one level up; the five
            // stylesheet links keep their markup order, which decides how their rules cascade.
            @__ctrl.Href = "../CSS/EMRPatientRecord.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../CSS/EMRStyle.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../CSS/NSStyle.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../jqueryui/css/cupertino/jquery-ui-1.10.0.custom.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // Unlike the other stylesheets, this path has no leading "../" and resolves inside the
            // page's own folder.
            @__ctrl.Href = "css/style.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "shortcut icon");
            @__ctrl.Href = "Img/favicon.ico";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Assembles the head in markup order: meta, title, five stylesheet links, the icon
            // link, then a slice of the shared resource.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            @__parser.AddParsedSubObject(this.__BuildControltitName());
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            @__parser.AddParsedSubObject(this.__BuildControl__control6());
            @__parser.AddParsedSubObject(this.__BuildControl__control7());
            @__parser.AddParsedSubObject(this.__BuildControl__control8());
            @__parser.AddParsedSubObject(this.__BuildControl__control9());
            // Takes 3880 characters from offset 0, flagged as ASCII-only; the repeater item
            // template's slice starts exactly where this one ends.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 3880, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Must come before the UpdatePanel inside the form, since an UpdatePanel needs a
            // ScriptManager on the page to render.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNoContentManage() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Visible by default with its "No Data Found" text and an inline display:block;
            // fillGrid hides it when the device query returns rows.
            this.divNoContentManage = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "cssNoContent");
            @__ctrl.ID = "divNoContentManage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-top: 17%; display: block");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            No Data Found \r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the tblList table; the item template adds the rows and the footer closes the
            // table, so the three templates have to stay balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <table id=\"tblList\" style=\"z-index: 0; margin-left: 5px;" +
                        "\" width=\"98%\" border=\"0\"\r\n                                            cellspacing=\"0\" cellpadding=" +
                        "\"5\" align=\"center\">\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Each item renders 470 characters of the shared resource, from offset 3880 up to
            // 4350; this template adds no data-bound controls.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3880, 470, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </table>\r\n                                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrptList() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rptList = @__ctrl;
            // Header, item and footer are each bound as a compiled template that calls back into
            // the builder methods above.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13));
            @__ctrl.ID = "rptList";
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivHomeOuter() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHomeOuter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divHomeOuter";
            // Hidden by default; fillGrid makes it visible and fills its inner HTML with the tile
            // markup when devices are found.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The repeater sits between HTML comment markers, so whatever it renders stays inside
            // a comment in the browser.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <!--  "));
            @__parser.AddParsedSubObject(this.__BuildControlrptList());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("-->\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Fills the UpdatePanel's content in order: the no-content div, then the outer list
            // div, with whitespace literals between them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                      "));
            @__parser.AddParsedSubObject(this.__BuildControldivNoContentManage());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.__BuildControldivHomeOuter());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <!--option_box-->\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanle1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanle1 = @__ctrl;
            // The two divs and their properties are set only once the panel instantiates this
            // template, not when this method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.ID = "UpdatePanle1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmHome() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stored in frmHome so the code-behind can reach the form; the ScriptManager and the
            // UpdatePanel are both added inside it.
            this.frmHome = @__ctrl;
            @__ctrl.ID = "frmHome";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlScriptManager1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"content_box \">\r\n            <h2></h2>\r\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlUpdatePanle1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"clear\">\r\n            </div>\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.tv_tvshowscreens_aspx @__ctrl) {
            // Runs before any child is added, so the culture settings apply while the whole tree
            // is built.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own children are literal markup wrapped around the head and the form,
            // added in document order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body style=\"background-color:white\">\r\n    "));
            @__parser.AddParsedSubObject(this.__BuildControlfrmHome());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Constant that identifies this page type; it is folded into view state checks, so
            // changing it makes view state from earlier renders fail validation.
            return -456525035;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing; the base Page runs the full request lifecycle.
            base.ProcessRequest(context);
        }
    }
}
