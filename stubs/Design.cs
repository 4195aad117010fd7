// Stand-in for the test host's part of the WebAii framework: the base of a test class, its log,
// the coded step attribute, and the namespaces that the test imports but calls nothing from.
using System;
using ArtOfTest.Common;

namespace ArtOfTest.WebAii.Design
{
    public class BaseWebAiiTest
    {
        private readonly Log _log = new Log();

        public Core.Manager Manager
        {
            get { return Core.Manager.Current; }
        }

        public Log Log
        {
            get { return _log; }
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description)
        {
        }
    }
}

namespace ArtOfTest.Common
{
    public class Log
    {
        public void WriteLine(string message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace ArtOfTest.Common.UnitTesting
{
    internal class Placeholder
    {
    }
}

namespace ArtOfTest.WebAii.Design.Execution
{
    internal class Placeholder
    {
    }
}

namespace ArtOfTest.WebAii.Controls.Mobile
{
    internal class Placeholder
    {
    }
}

namespace ArtOfTest.WebAii.Silverlight.UI.Charting
{
    internal class Placeholder
    {
    }
}

namespace ArtOfTest.WebAii.Flex
{
    internal class Placeholder
    {
    }
}

namespace ArtOfTest.WebAii.Win32.Dialogs
{
    internal class Placeholder
    {
    }
}
