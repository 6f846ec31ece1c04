namespace com.priravik.rate.util
{

	using System;
	using com.ms.vjsharp.cor;

	using Map = java.util.Map;
	using Hashtable = java.util.Hashtable;

	/**
	* usage:
	* GetOpt lib = new GetOpt (options)
	* Map theMap = lib.getOptions (args)
	*
	* where each option is given as "name:type"; a leading '!' marks the option as required.
	* The type is one of s (string), i (int), f (float), d (double), l (long) or b (boolean);
	* an option without a type is a boolean, which is set by its presence alone.
	*
	* Options that are not required and not found in the arguments get a default value.
	*/
	public class GetOpt
	{

		[JavaFlags(0)]
		public System.String[] optionName;
		[JavaFlags(0)]
		public int[] optionType;
		[JavaFlags(0)]
		public bool[] optionRequired;


		/// <summary>
		/// Exact, case-sensitive match. Returns -1 when the name is not found.
		/// </summary>
		private int findOptionName (System.String name)
		{
			for (int i = 0; i < optionName.Length; i++)
			if (optionName[i].Equals(name))
				return i;
			return -1;
		}

		public virtual Hashtable getOptions (System.String[] args)
		{

			Hashtable theMap = new Hashtable();
			bool good = true;

			for (int i = 0; i < args.Length; i++)
			{
				// Leading dashes of any count are stripped, so -x and --x are the same option. An
				// all-dash argument is left unchanged.
				System.String s = args[i];

				// strip off preceeding dashes
				for (int j = 0; j < s.Length; j++)
				{
					if (s[j] != '-')
					{
						s = s.Substring(j);
						break;
					}
				}

				int index = findOptionName(s);

				if (index < 0)
				{
					System.Console.Error.WriteLine(new java.lang.StringBuffer().append("option '").append(s).append("' unrecognized.").ToString());
					good = false;
				}
				else if ("sifdl".IndexOf((char)optionType[index]) >= 0 && i + 1 >= args.Length)
				{
					System.Console.Error.WriteLine(new java.lang.StringBuffer().append("option '").append(s).append("' needs a value.").ToString());
					good = false;
				}
				else
					switch (optionType[index])
					{
						case 's': //string;
							// Consumes the next argument as the value. A value-taking option given
							// last is reported as an error.
							theMap.put(s, args[++i]);
							break;

						case 'i': // int
							theMap.put(s, new java.lang.Integer(Text.parseInt(args[++i])));
							break;

						case 'f': // float
							theMap.put(s, new java.lang.Float(Text.parseDouble(args[++i])));
							break;

						case 'd': //double;
							// Double options are stored as java.lang.Float, the same as float
							// options.
							theMap.put(s, new java.lang.Float(Text.parseDouble(args[++i])));
							break;

						case 'l': //long;
							theMap.put(s, new java.lang.Long(Text.parseLong(args[++i])));
							break;

						// A repeated option overwrites its earlier value.
						case 'b': //boolean;
							// booleans are only indicated by thier presence
							theMap.put(s, new java.lang.Boolean(true));
							break;

						// An unknown type letter records nothing, so the option falls back to its
						// default later.
						default:
							break;
					}
			}

			// Go through defaulted options to see if any remain that are required
			for (int i = 0; i < optionName.Length; i++)
			{
				System.String optName = optionName[i];

				bool d = theMap.containsKey(optionName[i]);

				// Required options get no default. A missing one is reported and makes the result
				// null.
				if (optionRequired[i])
				{
					if (!d)
					{
						System.Console.Error.WriteLine(new java.lang.StringBuffer().append("option '").append(optionName[i]).append("' must be set.").ToString());
						good = false;
					}
				}
				else if (!d)
				{
					switch (optionType[i])
					{
						case 's': //string;
							theMap.put(optName, "");
							break;

						case 'i': // int
							theMap.put(optName, new java.lang.Integer(0) );
							break;

						case 'f': // float
							theMap.put(optName, new java.lang.Float(0f) );
							break;

						case 'd': //double;
							theMap.put(optName, new java.lang.Float(0.0) );
							break;

						case 'l': //long;
							theMap.put(optName, new java.lang.Long(0L) );
							break;

						case 'b': //boolean;
							theMap.put(optName, new java.lang.Boolean(false) );
							break;

						default:
							break;
					}
				}
			}

			// Every problem is reported to stderr first, then null is returned if any occurred.
			if (good)
				return theMap;
			return null;
		}


		public GetOpt (System.String[] options)
		{
			optionName=null;
			optionType=null;
			optionRequired=null;
			optionName = new System.String[options.Length];
			optionType = new int[options.Length];
			optionRequired = new bool[options.Length];

			for (int i = 0; i < options.Length; i++)
			{
				System.String s = options[i];
				// Each option must be non-empty or indexing fails. A trailing colon with no type
				// letter throws.
				if (s[0] == '!')
				{
					optionRequired[i] = true;
					s = s.Substring(1);
				}
				else
					optionRequired[i] = false;

				int indexColon = s.IndexOf(':');
				if (indexColon >= 0)
				{
					optionName[i] = s.Substring(0, indexColon);
					// Only the first character after the colon is used as the type.
					optionType[i] = s[indexColon+1];
				}
				else
				{
					optionName[i] = s;
					optionType[i] = 'b'; // default to boolean if not
				}
			}
		}


		// test stub only
		public static void main(System.String[] args)
		{
			GetOpt lib;
			Map theMap;
			System.String[] options = new System.String[6];
			options[0] = "!string:s";
			options[1] = "float:f";
			options[2] = "double:d";
			options[3] = "int:i";
			options[4] = "long:l";
			options[5] = "boolean";
			lib = new GetOpt (options);
			theMap = lib.getOptions (args);

			if (theMap != null)
				System.Console.WriteLine("map returned: " + theMap.ToString());
		}
		#region Auto-converted methods for object
		[JavaFlags(4227077)]
		[JavaThrownExceptions(
			"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion
	}
} // end of GetOpt
