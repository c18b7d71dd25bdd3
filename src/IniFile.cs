using System;
using System.IO;

namespace Triap
{
	/// <summary>
	/// Reads values from an ini file such as an internet shortcut (.url); section and key names
	/// match whatever their case.
	/// </summary>
	public class IniFile
	{
		public string path;

		public IniFile(string INIPath)
		{
			path = INIPath;
		}

		/// <summary>
		/// The value of Key in Section, or "" when either is absent.
		/// </summary>
		public string IniReadValue(string Section, string Key)
		{
			string current = null;
			foreach(string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if(line.StartsWith("[") && line.EndsWith("]"))
					current = line.Substring(1, line.Length - 2).Trim();
				else if(string.Equals(current, Section, StringComparison.OrdinalIgnoreCase))
				{
					int eq = line.IndexOf('=');
					if(eq > 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
						return line.Substring(eq + 1).Trim();
				}
			}
			return "";
		}
	}
}
