using System.Collections.Generic;

namespace AvSrvEngine
{
	/// <summary>
	/// File extensions scanned when ScanAllFiles is false
	/// </summary>
	public class Extensions : List<string>
	{
		public Extensions()
		{
		}

		public Extensions(IEnumerable<string> items) : base(items)
		{
		}

		public static Extensions Default()
		{
			return new Extensions(new[] { ".exe", ".dll", ".com", ".bat", ".cmd", ".scr", ".js", ".vbs", ".doc", ".docx", ".xls", ".pdf", ".zip", ".txt" });
		}
	}
}
