// Stand-in for the outside command-line parser library that the program was written against,
// which no package registry serves. It holds only what Main calls: bool switches with aliases,
// Parse, which rejects an unknown argument, and HelpMessage.
using System;
using System.Collections.Generic;
using System.Text;

namespace CMDLine
{
    public class CMDLineParser
    {
        public class CMDLineParserException : Exception
        {
            public CMDLineParserException(string message) : base(message) { }
        }

        public class Option
        {
            private readonly List<string> m_names = new List<string>();

            internal Option(string name, string description)
            {
                m_names.Add(name);
                Description = description;
            }

            public string Description { get; private set; }

            public bool isMatched { get; internal set; }

            public void AddAlias(string alias)
            {
                m_names.Add(alias);
            }

            internal bool Matches(string arg)
            {
                return m_names.Contains(arg);
            }

            internal string Names
            {
                get { return string.Join(", ", m_names.ToArray()); }
            }
        }

        private readonly List<Option> m_options = new List<Option>();

        public Option AddBoolSwitch(string name, string description)
        {
            Option option = new Option(name, description);
            m_options.Add(option);
            return option;
        }

        public void Parse(string[] args)
        {
            foreach (string arg in args)
            {
                Option option = m_options.Find(o => o.Matches(arg));
                if (option == null)
                    throw new CMDLineParserException("unknown argument: " + arg);
                option.isMatched = true;
            }
        }

        public string HelpMessage()
        {
            StringBuilder sb = new StringBuilder("Usage:\r\n");
            foreach (Option option in m_options)
                sb.AppendFormat("  {0}\t{1}\r\n", option.Names, option.Description);
            return sb.ToString();
        }
    }
}
