using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AvSrvEngine
{
	/// <summary>
	/// One threat the engine found or cleaned
	/// </summary>
	public class HistoryItem
	{
		public DateTime Date { get; set; }
		public string File { get; set; }
		public string Name { get; set; }
		public string Type { get; set; }
		public CleanAction Result { get; set; }
	}

	/// <summary>
	/// Threats the engine recorded, kept in history.xml inside the history folder
	/// </summary>
	public class History
	{
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<HistoryItem>));
		private static readonly object Sync = new object();
		private readonly string _file;

		public History(string directory)
		{
			_file = Path.Combine(directory, "history.xml");
			Items = new List<HistoryItem>();
			lock (Sync)
			{
				if (!System.IO.File.Exists(_file))
					return;
				using (var stream = System.IO.File.OpenRead(_file))
					Items = (List<HistoryItem>)Serializer.Deserialize(stream);
			}
		}

		public List<HistoryItem> Items { get; private set; }

		public int TotalThreatsFound
		{
			get { return Items.Count; }
		}

		/// <summary>
		/// Records a threat; a later record of the same threat in the same file replaces the earlier one
		/// </summary>
		public void Add(FileStatusData data)
		{
			var name = data.MalwareInfo == null ? null : data.MalwareInfo.Name;
			Items.RemoveAll(i => string.Equals(i.File, data.FileDetails.Name, StringComparison.OrdinalIgnoreCase) && i.Name == name);
			Items.Add(new HistoryItem { Date = DateTime.Now, File = data.FileDetails.Name, Name = name, Type = data.MalwareInfo == null ? null : data.MalwareInfo.Type, Result = data.CleanResult });
			Save();
		}

		public void Remove(string file)
		{
			Items.RemoveAll(i => string.Equals(i.File, file, StringComparison.OrdinalIgnoreCase));
			Save();
		}

		private void Save()
		{
			lock (Sync)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(_file));
				using (var stream = System.IO.File.Create(_file))
					Serializer.Serialize(stream, Items);
			}
		}
	}
}
