/*
 * Finds /name or /name=value arguments by matching the text before the first '='.
 */
using System.Linq;

namespace taldario.PDFCreator.Utilities
{
    public class CommandLineParser
    {
        private readonly string[] _args;

        public CommandLineParser(string[] args)
        {
            _args = args;
        }

        public bool HasArgument(string name)
        {
            return _args.Any(arg => arg.Split('=')[0] == "/" + name);
        }

        public string GetArgument(string name)
        {
            // The two-part split keeps later '=' signs in the value, so /out=a=b yields a=b.
            return _args.First(arg => arg.Split('=')[0] == "/" + name).Split('=', 2)[1];
        }
    }
}
