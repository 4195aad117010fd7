// Stand-in for the WebAii framework's element search: find clauses matched against the page
// that a browser window has loaded, and the controls and page objects built on them.
using System;
using System.Linq;
using ArtOfTest.WebAii.Controls.HtmlControls;
using HtmlAgilityPack;

namespace ArtOfTest.WebAii.Core
{
    public class Find
    {
        private readonly Browser _browser;

        internal Find(Browser browser)
        {
            _browser = browser;
        }

        // The first element, in document order, that matches every clause; null where none does.
        public T ByExpression<T>(HtmlFindExpression expression) where T : HtmlControl, new()
        {
            HtmlNode element = _browser.Document.DocumentNode.Descendants()
                .FirstOrDefault(node => node.NodeType == HtmlNodeType.Element && expression.Matches(node));
            if (element == null)
                return null;

            return new T { Element = element };
        }
    }

    /// <summary>
    /// Clauses of the form name=value (equals), name=~value (contains) and name=^value (starts with).
    /// The name tagname is the element's tag, TextContent its text, and any other name an attribute.
    /// </summary>
    public class HtmlFindExpression
    {
        private readonly string[] _clauses;

        public HtmlFindExpression(params string[] clauses)
        {
            _clauses = clauses;
        }

        internal bool Matches(HtmlNode node)
        {
            return _clauses.All(clause => Matches(node, clause));
        }

        private static bool Matches(HtmlNode node, string clause)
        {
            int equals = clause.IndexOf('=');
            string name = clause.Substring(0, equals);
            string value = clause.Substring(equals + 1);

            string actual;
            if (name.Equals("tagname", StringComparison.OrdinalIgnoreCase))
            {
                actual = node.Name.ToLowerInvariant();
                value = value.ToLowerInvariant();
            }
            else if (name.Equals("TextContent", StringComparison.OrdinalIgnoreCase))
                actual = HtmlEntity.DeEntitize(node.InnerText);
            else
                actual = node.Attributes.Contains(name) ? node.Attributes[name].Value : null;

            if (actual == null)
                return false;

            if (value.StartsWith("~"))
                return actual.Contains(value.Substring(1));
            if (value.StartsWith("^"))
                return actual.StartsWith(value.Substring(1), StringComparison.Ordinal);
            return actual == value;
        }
    }
}

namespace ArtOfTest.WebAii.Controls.HtmlControls
{
    public class HtmlControl
    {
        internal HtmlNode Element { get; set; }

        public string TextContent
        {
            get { return HtmlEntity.DeEntitize(Element.InnerText); }
        }
    }

    public class HtmlAnchor : HtmlControl
    {
        public string HRef
        {
            get { return Element.GetAttributeValue("href", ""); }
        }
    }
}

namespace ArtOfTest.WebAii.TestTemplates
{
    using ArtOfTest.WebAii.Core;
    using ArtOfTest.WebAii.Controls.HtmlControls;

    // The url is where the page was recorded; its elements are looked up through the given Find.
    public class HtmlPage
    {
        private readonly Find _find;

        public HtmlPage(string url, Find find)
        {
            _find = find;
        }

        protected T Get<T>(params string[] clauses) where T : HtmlControl, new()
        {
            return _find.ByExpression<T>(new HtmlFindExpression(clauses));
        }
    }
}
