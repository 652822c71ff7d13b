using System;
using System.Collections.Specialized;

namespace PelroTro {
	/// <summary>
	/// Keys live in a StringDictionary, which ignores case, and the indexer returns null for an
	/// absent key. On repeated names the first value is kept.
	/// </summary>
	public sealed class CommandLineArguments {
		private StringDictionary Parameters;

		private int _Count;
		public CommandLineArguments(string[] args) {
			this.Parameters = new StringDictionary();
			this._Count = args.Length;
			// Splits off a leading "-", "--" or "/" and the first "=" or ":", at most three parts:
			// "-a=b" -> "", "a", "b". A colon before a backslash is not a separator, so "C:\tmp"
			// stays one part.
			System.Text.RegularExpressions.Regex Spliter = new System.Text.RegularExpressions.Regex(@"^-{1,2}|^/|=|:(?!\\)",
				System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

			// Drops one leading and one trailing quote of either kind: "'x'" -> x.
			System.Text.RegularExpressions.Regex Remover = new System.Text.RegularExpressions.Regex(@"^['""]?(.*?)['""]?$",
				System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);

			string Parameter = null;
			string[] Parts;

			// Valid parameters forms:
			// {-,/,--}param{ ,=,:}((",')value(",'))
			// Examples: 
			// -param1 value1 --param2 /param3:"Test-:-work" 
			//   /param4=happy -param5 '--=nice=--'
			foreach (string Txt in args) {
				// Look for new parameters (-,/ or --) and a
				// possible enclosed value (=,:)

				Parts = Spliter.Split(Txt, 3);

				switch (Parts.Length) {
					// Found a value (for the last parameter 
					// found (space separator))
					case 1:
						if (Parameter != null) {
							if (!this.Parameters.ContainsKey(Parameter)) {
								Parts[0] = Remover.Replace(Parts[0], "$1");
								this.Parameters.Add(Parameter, Parts[0]);
							}
							Parameter = null;
						}
						// else Error: no parameter waiting for a value (skip)
						break;

					// Found just a parameter
					case 2:
						// The last parameter is still waiting. 
						// With no value, set it to true.
						if (Parameter != null) {
							// A parameter without a value is stored as "true".
							if (!this.Parameters.ContainsKey(Parameter)) this.Parameters.Add(Parameter, "true");
						}
						Parameter = Parts[1];
						break;

					// Parameter with enclosed value
					case 3:
						// The last parameter is still waiting. 
						// With no value, set it to true.
						if (Parameter != null) {
							if (!this.Parameters.ContainsKey(Parameter)) this.Parameters.Add(Parameter, "true");
						}

						Parameter = Parts[1];

						// Remove possible enclosing characters (",')
						if (!this.Parameters.ContainsKey(Parameter)) {
							Parts[2] = Remover.Replace(Parts[2], "$1");
							this.Parameters.Add(Parameter, Parts[2]);
						}

						Parameter = null;
						break;
				}
			}
			// In case a parameter is still waiting
			if (Parameter != null) {
				if (!this.Parameters.ContainsKey(Parameter)) this.Parameters.Add(Parameter, "true");
			}
		}

		// Retrieve a parameter value if it exists 
		// (overriding C# indexer property)
		public string this[string param] {
			get {
				return (this.Parameters[param]);
			}
		}
		/// <summary>
		/// Number of raw arguments, not of parameters found.
		/// </summary>
		public int Count {
			get {
				return this._Count;
			}
		}
	}
}
