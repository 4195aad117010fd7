/*
 * Runs the ClosePopUp test's page objects against three pages given as absolute URLs or file
 * paths. It prints what each one finds, then runs the test's coded step with two browser windows
 * open and prints how many windows remain and the active page's title.
 */
using System;
using ArtOfTest.WebAii.Core;
using Progress_Close_Pop_up_window;

namespace Example
{
    // Does the test host's part on the three pages given on the command line.
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Created first, so Manager.Current points at it before the test object or its pages
            // look anything up.
            var manager = new Manager();
            var test = new ClosePopUp();

            manager.LaunchNewBrowser();
            // Needs at least three arguments; with fewer, indexing args throws
            // IndexOutOfRangeException.
            manager.ActiveBrowser.NavigateTo(args[0]);
            var welcome = test.Pages.WelcomeToTestStudio;
            // An element that is not found gives null, and concatenating null prints nothing after
            // the label.
            Console.WriteLine("TestStudioLink0: " + welcome.TestStudioLink0?.HRef);
            Console.WriteLine("ActivateTestLink: " + welcome.ActivateTestLink?.TextContent);

            // A second window makes the later coded step see two browsers; the last one launched
            // is the active one.
            manager.LaunchNewBrowser();
            manager.ActiveBrowser.NavigateTo(args[1]);
            Console.WriteLine("PricingLink: " + test.Pages.WebDesktopAutomated0.PricingLink?.HRef);

            // Reuses the second window and replaces its loaded document.
            manager.ActiveBrowser.NavigateTo(args[2]);
            Console.WriteLine("TestStudioH2Tag: " + test.Pages.BuyTestStudioAutomated.TestStudioH2Tag?.TextContent);

            test.ClosePopUp_CodedStep();
            Console.WriteLine("Windows open: " + manager.Browsers.Count);
            Console.WriteLine("Active page: " + manager.ActiveBrowser.PageTitle);
        }
    }
}
