using System;

namespace AvSrvEngine
{
	/// <summary>
	/// Event data of the definitions update
	/// </summary>
	public static class AvUpdate
	{
		public class UpdateProgressEventArgs : EventArgs
		{
			public int Percent { get; set; }
		}

		public class UpdateFinishedEventArgs : EventArgs
		{
			public UpdateResult Result { get; set; }
			public uint Version { get; set; }
		}
	}
}
