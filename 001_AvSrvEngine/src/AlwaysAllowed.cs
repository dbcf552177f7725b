using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AvSrvEngine
{
	/// <summary>
	/// An item of the always-allowed list
	/// </summary>
	public class ExcludedItem
	{
		public string Value { get; set; }
		public AlwaysAllowedType Type { get; set; }
		public DateTime DateAdded { get; set; }
	}

	/// <summary>
	/// Files, folders, paths and websites the user allows, kept in an XML file
	/// </summary>
	public class AlwaysAllowed
	{
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(AlwaysAllowed));

		public AlwaysAllowed()
		{
			Items = new List<ExcludedItem>();
		}

		public List<ExcludedItem> Items { get; set; }

		public static string DefaultPath
		{
			get { return Path.Combine(AvOptions.DataDirectory, "AlwaysAllowed.xml"); }
		}

		/// <summary>
		/// Loads the list from the file (null = the default file); a missing file gives an empty list
		/// </summary>
		public static AlwaysAllowed Load(string path)
		{
			path = path ?? DefaultPath;
			if (!File.Exists(path))
				return new AlwaysAllowed();
			using (var stream = File.OpenRead(path))
				return (AlwaysAllowed)Serializer.Deserialize(stream);
		}

		public void Save(string path)
		{
			path = path ?? DefaultPath;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (var stream = File.Create(path))
				Serializer.Serialize(stream, this);
		}

		/// <summary>
		/// Whether the list allows this full path: File = that path, Folder = a path under it, Path = a path starting with it
		/// </summary>
		public bool IsAllowed(string path)
		{
			foreach (var item in Items)
			{
				if (string.IsNullOrEmpty(item.Value))
					continue;
				var value = item.Value.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
				switch (item.Type)
				{
					case AlwaysAllowedType.File:
						if (string.Equals(path, value, StringComparison.OrdinalIgnoreCase))
							return true;
						break;
					case AlwaysAllowedType.Folder:
						if (path.StartsWith(value + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
							return true;
						break;
					case AlwaysAllowedType.Path:
						if (path.StartsWith(item.Value, StringComparison.OrdinalIgnoreCase))
							return true;
						break;
				}
			}
			return false;
		}
	}
}
