/*
 * Wraps a WebAii Manager passed in at construction, holding it in a private field so members of
 * this class can reach the browsers it controls.
 */
using ArtOfTest.WebAii.Core;
using ArtOfTest.WebAii.Design.Execution;
using ArtOfTest.WebAii.Controls.HtmlControls;
using ArtOfTest.WebAii.Silverlight;
using ArtOfTest.WebAii.Silverlight.UI;
using ArtOfTest.WebAii.Silverlight.UI.Charting;
using ArtOfTest.WebAii.Flex;

namespace Progress_Close_Pop_up_window
{
    #region Applications

    public class Applications
    {

        private Manager _manager;
        public Applications(Manager manager)
        {
            _manager = manager;
        }

    }
    #endregion
}
