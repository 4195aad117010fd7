/*
 * Closes the active browser tab or window from a coded test step by sending Ctrl+W through the
 * desktop keyboard, after logging the open browser count and the active page title.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Controls.Mobile;
using ArtOfTest.Common;
using ArtOfTest.Common.UnitTesting;
using ArtOfTest.WebAii.Design;
using ArtOfTest.WebAii.Design.Execution;
using System.Windows.Forms;

namespace Progress_Close_Pop_up_window
{
    public class ClosePopUp : BaseWebAiiTest
    {

        Pages _pages = null;
      
        public Pages Pages
        {
            get
            {
                // Pages is built on first access from the current Manager and then cached, so
                // every later read returns the same instance.
                if (_pages == null)
                    _pages = new Pages(ArtOfTest.WebAii.Core.Manager.Current);

                return _pages;
            }
        }
        #region [ New Coded Step ]
        [CodedStep("New Coded Step")]
        public void ClosePopUp_CodedStep()
        {
            Log.WriteLine(Manager.Browsers.Count.ToString());
            Log.WriteLine(Manager.ActiveBrowser.PageTitle);
            // Desktop keystrokes go to whichever window has focus, so without this the shortcut
            // could reach another application.
            Manager.ActiveBrowser.Window.SetFocus();
            // Control is held across the W press and released afterwards to form the Ctrl+W chord;
            // skipping KeyUp would leave Control pressed for later steps.
            Manager.Desktop.KeyBoard.KeyDown(System.Windows.Forms.Keys.Control);
            Manager.Desktop.KeyBoard.KeyPress(System.Windows.Forms.Keys.W);
            Manager.Desktop.KeyBoard.KeyUp(System.Windows.Forms.Keys.Control);

        }
        #endregion
    }
}
