/*
 * Checks the ClosePopUp test against pages written to temporary HTML files and loaded through the
 * browser stub. One test checks that the coded step closes the active window and logs the window
 * count and that window's title. The others check that each page object property finds the same
 * element as a direct search with its own expression. They also check that near-miss elements
 * placed earlier in the document are never picked up. Each test builds a fresh Manager, which
 * becomes Manager.Current, so earlier tests leave no windows behind.
 */
using System;
using System.IO;
using System.Linq;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Core;
using Progress_Close_Pop_up_window;
using Xunit;

namespace Tests
{
    // One class, so that the tests, which share Manager.Current and the console, run one at a time.
    public class ClosePopUpTests
    {
        /// <summary>
        /// Elements that resemble the targets in href, link text or class; they come first in
        /// document order, so a search returning the first match would hit them if its expression
        /// were too loose.
        /// </summary>
        private const string NearMisses =
            "<a href=\"https://www.telerik.com/teststudio\">other address</a>" +
            "<link href=\"http://www.telerik.com/teststudio\">" +
            "<a href=\"#now\">Now Activate Test Suite</a>" +
            "<a href=\"/purchase/teststudio/cart\">cart</a>" +
            "<h2 class=\"u-mb0\">one class</h2>";

        /// <summary>
        /// One target per page object property, in FindAll's order; the upper-case H2 is found only
        /// if the tag comparison ignores case.
        /// </summary>
        private const string Targets =
            "<a href=\"http://www.telerik.com/teststudio/welcome\">home</a>" +
            "<a href=\"#activate\">Activate Test Suite</a>" +
            "<a href=\"/purchase/teststudio\">pricing</a>" +
            "<H2 class=\"u-mb0 u-m-fs30\">Buy</H2>";

        /// <summary>
        /// NavigateTo turns the plain temp path into a file URI; the newly launched browser becomes
        /// the active one.
        /// </summary>
        private static void Open(Manager manager, string title, string body)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<title>" + title + "</title>" + body);
            manager.LaunchNewBrowser();
            manager.ActiveBrowser.NavigateTo(path);
        }

        [Fact]
        public void CodedStepClosesThePopUpAndLogsWhatWasOpen()
        {
            // The pop-up is opened last, so it is the active browser that the step is expected to
            // close.
            var manager = new Manager();
            Open(manager, "Main", "");
            Open(manager, "Pop &amp; up", "");
            var log = new StringWriter();
            TextWriter console = Console.Out;
            // The stub Log writes to the console, so redirecting Console.Out captures the step's
            // log; finally restores it even if the step throws.
            Console.SetOut(log);
            try
            {
                new ClosePopUp().ClosePopUp_CodedStep();
            }
            finally
            {
                Console.SetOut(console);
            }

            // The expected log is the count before closing, 2, then the pop-up's title with &amp;
            // decoded to &; only the main window should remain, and it should be active.
            Assert.Equal("2" + Environment.NewLine + "Pop & up" + Environment.NewLine, log.ToString());
            Assert.Single(manager.Browsers);
            Assert.Equal("Main", manager.ActiveBrowser.PageTitle);
        }

        [Fact]
        public void PageObjectsFindTheirElementsAfterNearMisses()
        {
            // Targets follow the near misses in one page, so each target must win over an earlier
            // look-alike.
            Open(new Manager(), "Pages", NearMisses + Targets);

            Assert.Equal(new[] { "home", "home", "Activate Test Suite", "Activate Test Suite", "pricing", "pricing", "Buy", "Buy" },
                FindAll().Select(control => control.TextContent));
        }

        [Fact]
        public void PageObjectsFindNothingOnNearMisses()
        {
            Open(new Manager(), "Near misses", NearMisses);

            // Every property and every direct search must give null when only near misses exist.
            Assert.All(FindAll(), Assert.Null);
        }

        // Each Find property of the pages, reached as the test reaches them, followed by its expression.
        private static HtmlControl[] FindAll()
        {
            Pages pages = new ClosePopUp().Pages;
            Find find = Manager.Current.ActiveBrowser.Find;
            var welcome = pages.WelcomeToTestStudio;
            var product = pages.WebDesktopAutomated0;
            var buy = pages.BuyTestStudioAutomated;
            // Each property is paired with a direct ByExpression on the active browser, which is
            // why the expected texts each appear twice.
            return new HtmlControl[]
            {
                welcome.TestStudioLink0, find.ByExpression<HtmlAnchor>(welcome.Expressions.TestStudioLink0),
                welcome.ActivateTestLink, find.ByExpression<HtmlAnchor>(welcome.Expressions.ActivateTestLink),
                product.PricingLink, find.ByExpression<HtmlAnchor>(product.Expressions.PricingLink),
                buy.TestStudioH2Tag, find.ByExpression<HtmlControl>(buy.Expressions.TestStudioH2Tag),
            };
        }
    }
}
