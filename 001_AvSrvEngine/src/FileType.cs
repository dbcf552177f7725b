using System;

namespace AvSrvEngine
{
	/// <summary>
	/// Represents the kind of a scanned file
	/// </summary>
	[Flags]
	public enum FileType
	{
		/// <summary>
		/// Regular file
		/// </summary>
		Regular = 4,
		/// <summary>
		/// Archive file
		/// </summary>
		Archive = 1,
		/// <summary>
		/// File inside an archive
		/// </summary>
		InArchive = 2
	}
}
