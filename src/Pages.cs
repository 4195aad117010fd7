/*
 * Describes three web pages as page objects for WebAii tests. Each property on Pages builds a
 * fresh page object from a fixed URL and the active browser's Find. Each page exposes its elements
 * twice: as live lookups through Get, and as HtmlFindExpression definitions built from the same
 * attribute filters. The page properties read _manager.ActiveBrowser on every call, so they follow
 * whichever browser is active at that moment. The filters use WebAii find syntax: '=~' is a
 * contains match, '=^' is a starts-with match and plain '=' is an exact match.
 */
using ArtOfTest.WebAii.TestTemplates;
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.Mobile;
using ArtOfTest.WebAii.Win32;
using ArtOfTest.WebAii.Win32.Dialogs;

namespace Progress_Close_Pop_up_window
{
    #region Pages

    public class Pages
    {
        /// <summary>
        /// Set by the constructor; every page property reads ActiveBrowser from it, so it must be
        /// non-null before any page is requested.
        /// </summary>
        private Manager _manager;
        public Pages(Manager manager)
        {
            _manager = manager;
        }

        #region Page - WelcomeToTestStudio

        public WelcomeToTestStudioPage WelcomeToTestStudio
        {
            get
            {
                // A new page object is created on each read, so no element lookups are cached
                // between calls.
                return new WelcomeToTestStudioPage("https://docs.telerik.com/teststudio/welcome", _manager.ActiveBrowser.Find);
            }
        }
      

        public class WelcomeToTestStudioPage : HtmlPage
        {

            /// <summary>
            /// Passes the URL and Find straight to HtmlPage; Get lookups on this page run against
            /// that Find.
            /// </summary>
            public WelcomeToTestStudioPage(string url, Find find)
                : base(url, find)
            {

            }

            public ExpressionDefinitions Expressions
            {
                get
                {
                    // Returns new expression objects on each read; they hold the same filters as
                    // the Get properties, so a caller can search with them without going through
                    // Get.
                    return new ExpressionDefinitions();
                }
            }

            #region Find Controls

            /// <summary>
            /// Gets the element
            /// </summary>
            public HtmlAnchor TestStudioLink0
            {
                get
                {
                    // '=~' matches when the href contains the given text anywhere, so extra path
                    // or query text on the link does not stop the match.
                    return Get<HtmlAnchor>("tagname=a", "href=~http://www.telerik.com/teststudio");
                }
            }
            /// <summary>
            /// Gets the element
            /// </summary>
            public HtmlAnchor ActivateTestLink
            {
                get
                {
                    // '^' makes this a starts-with match on the text content, so only the start of
                    // the link label has to match.
                    return Get<HtmlAnchor>("TextContent=^Activate Test S", "tagname=a");
                }
            }
            #endregion

            #region Expressions Definitions

            #region ExpressionDefinitions Class
            public class ExpressionDefinitions
            {
                /// <summary>
                /// Must stay identical to the TestStudioLink0 getter's filters, or the two ways of
                /// finding the link can disagree.
                /// </summary>
                public HtmlFindExpression TestStudioLink0 = new HtmlFindExpression("tagname=a", "href=~http://www.telerik.com/teststudio");

                public HtmlFindExpression ActivateTestLink = new HtmlFindExpression("TextContent=^Activate Test S", "tagname=a");
            }
            #endregion

            #endregion

        }
        #endregion
        #region Page - WebDesktopAutomated0

        public WebDesktopAutomated0Page WebDesktopAutomated0
        {
            get
            {
                return new WebDesktopAutomated0Page("https://www.telerik.com/teststudio?_ga=2.108750977.2065389817.1619773277-1224213313.1617205270", _manager.ActiveBrowser.Find);
            }
        }

        public class WebDesktopAutomated0Page : HtmlPage
        {

            public WebDesktopAutomated0Page(string url, Find find)
                : base(url, find)
            {

            }

            public ExpressionDefinitions Expressions
            {
                get
                {
                    return new ExpressionDefinitions();
                }
            }

            #region Find Controls


            /// <summary>
            /// Gets the element
            /// </summary>
            public HtmlAnchor PricingLink
            {
                get
                {
                    // Plain '=' needs the href attribute to equal this relative path exactly, so
                    // an absolute URL or an added query string would not match.
                    return Get<HtmlAnchor>("href=/purchase/teststudio", "tagname=a");
                }
            }
            #endregion

            #region Expressions Definitions

            #region ExpressionDefinitions Class
            public class ExpressionDefinitions
            {
               

               /// <summary>
               /// Mirrors the PricingLink getter's filters and must be changed together with them.
               /// </summary>
               public HtmlFindExpression PricingLink = new HtmlFindExpression("href=/purchase/teststudio", "tagname=a");
            }
            #endregion

            #endregion

        }
        #endregion
        #region Page - BuyTestStudioAutomated

        public BuyTestStudioAutomatedPage BuyTestStudioAutomated
        {
            get
            {
                return new BuyTestStudioAutomatedPage("https://www.telerik.com/purchase/teststudio", _manager.ActiveBrowser.Find);
            }
        }

        public class BuyTestStudioAutomatedPage : HtmlPage
        {

            public BuyTestStudioAutomatedPage(string url, Find find)
                : base(url, find)
            {

            }

            public ExpressionDefinitions Expressions
            {
                get
                {
                    return new ExpressionDefinitions();
                }
            }

            #region Find Controls

            /// <summary>
            /// Gets the element
            /// </summary>
            public HtmlControl TestStudioH2Tag
            {
                get
                {
                    // The class filter is one exact string holding both class names, so a
                    // reordered or extra class on the h2 would stop the lookup.
                    return Get<HtmlControl>("class=u-mb0 u-m-fs30", "tagname=h2");
                }
            }
            #endregion

            #region Expressions Definitions

            #region ExpressionDefinitions Class
            public class ExpressionDefinitions
            {
                

                /// <summary>
                /// Mirrors the TestStudioH2Tag getter, including its exact two-class value.
                /// </summary>
                public HtmlFindExpression TestStudioH2Tag = new HtmlFindExpression("class=u-mb0 u-m-fs30", "tagname=h2");
            }
            #endregion

            #endregion

        }
        #endregion
    }
    #endregion

}
