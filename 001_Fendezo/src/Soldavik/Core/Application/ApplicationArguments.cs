using System;

namespace Fendezo.Soldavik.Core.Application
{
    /// <summary>
    /// Command-line arguments of an application. The defaults are set first, then every
    /// "--option value" pair is handed to PrepareParsedValue in the order given; an option that is
    /// not followed by a value (the next token is missing or is another option) is a flag and gets
    /// a null value. Tokens that do not start with "--" and follow no option are ignored.
    /// The home and root paths are resolved once, after parsing.
    /// </summary>
    public abstract class ApplicationArguments
    {
        private const string OptionPrefix = "--";

        protected ApplicationArguments(string[] args)
        {
            SetDefaultArguments();
            Parse(args ?? new string[0]);
            ApplicationRootPath = GetApplicationRootPath();
            HomePath = GetHomePath();
        }

        public string HomePath { get; }

        public string ApplicationRootPath { get; }

        private void Parse(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string option = args[i];
                if (!IsOption(option))
                {
                    continue;
                }

                string value = null;
                if (i + 1 < args.Length && !IsOption(args[i + 1]))
                {
                    value = args[++i];
                }
                PrepareParsedValue(option, value);
            }
        }

        private static bool IsOption(string token)
        {
            return token != null && token.StartsWith(OptionPrefix, StringComparison.Ordinal);
        }

        protected virtual void SetDefaultArguments()
        {
        }

        protected abstract void PrepareParsedValue(string optionString, string valueString);

        protected abstract string GetApplicationRootPath();

        protected abstract string GetHomePath();
    }
}
