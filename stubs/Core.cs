// Stand-in for the WebAii framework's manager, its browser windows and the desktop keyboard:
// a browser here is a parsed page, and the keyboard only knows Ctrl+W.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Keys = System.Windows.Forms.Keys;
using HtmlAgilityPack;

namespace ArtOfTest.WebAii.Core
{
    public class Manager
    {
        private readonly List<Browser> _browsers = new List<Browser>();

        public Manager()
        {
            Desktop = new Desktop();
            Current = this;
        }

        public static Manager Current { get; private set; }

        public IList<Browser> Browsers
        {
            get { return _browsers.AsReadOnly(); }
        }

        public Browser ActiveBrowser
        {
            get { return _browsers.Count == 0 ? null : _browsers[_browsers.Count - 1]; }
        }

        public Desktop Desktop { get; private set; }

        public void LaunchNewBrowser()
        {
            _browsers.Add(new Browser(this));
        }

        internal void Close(Browser browser)
        {
            _browsers.Remove(browser);
        }
    }

    public class Browser
    {
        internal Browser(Manager manager)
        {
            Manager = manager;
            Document = new HtmlDocument();
            Find = new Find(this);
            Window = new Window(this);
        }

        internal HtmlDocument Document { get; private set; }

        internal Manager Manager { get; private set; }

        public Find Find { get; private set; }

        public Window Window { get; private set; }

        public string PageTitle
        {
            get
            {
                HtmlNode title = Document.DocumentNode.SelectSingleNode("//title");
                return title == null ? "" : HtmlEntity.DeEntitize(title.InnerText).Trim();
            }
        }

        /// <summary>
        /// Downloads and parses the HTML without running any script, unlike the real framework,
        /// which loads the page in an actual browser.
        /// </summary>
        public void NavigateTo(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                uri = new Uri(Path.GetFullPath(url));

            var document = new HtmlDocument();
            using (var client = new WebClient())
            {
                document.LoadHtml(client.DownloadString(uri));
            }
            Document = document;
        }
    }

    public class Window
    {
        private readonly Browser _browser;

        internal Window(Browser browser)
        {
            _browser = browser;
        }

        public void SetFocus()
        {
            _browser.Manager.Desktop.Focused = _browser;
        }
    }

    public class Desktop
    {
        internal Desktop()
        {
            KeyBoard = new KeyBoard(this);
        }

        internal Browser Focused { get; set; }

        public KeyBoard KeyBoard { get; private set; }
    }

    public class KeyBoard
    {
        private readonly Desktop _desktop;
        private readonly HashSet<Keys> _held = new HashSet<Keys>();

        internal KeyBoard(Desktop desktop)
        {
            _desktop = desktop;
        }

        public void KeyDown(Keys key)
        {
            _held.Add(key);
        }

        public void KeyUp(Keys key)
        {
            _held.Remove(key);
        }

        // Ctrl+W closes the focused browser window; other keys do nothing.
        public void KeyPress(Keys key)
        {
            Browser focused = _desktop.Focused;
            if (key == Keys.W && _held.SetEquals(new[] { Keys.Control }) && focused != null)
            {
                focused.Manager.Close(focused);
                _desktop.Focused = null;
            }
        }
    }
}
