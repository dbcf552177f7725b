// Stand-in for the native scan engine, which can't be had. It loads a definitions file
// ("version=N", then one "name|type|hexbytes" signature a line) and looks for those bytes in files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AvSrvEngine
{
	public class NativeEngine
	{
		public const long MaxFileSize = 20 * 1024 * 1024;

		public class Signature
		{
			public string Name;
			public string Type;
			public byte[] Bytes;
			public int[] Skip;
		}

		private readonly List<Signature> _signatures = new List<Signature>();

		public NativeEngine(string definitionsFile)
		{
			var lines = File.ReadAllLines(definitionsFile);
			Version = ParseVersion(lines[0]);
			for (int i = 1; i < lines.Length; i++)
			{
				var line = lines[i].Trim();
				if (line.Length == 0 || line.StartsWith("#"))
					continue;
				var parts = line.Split('|');
				var bytes = new byte[parts[2].Length / 2];
				for (int b = 0; b < bytes.Length; b++)
					bytes[b] = byte.Parse(parts[2].Substring(b * 2, 2), NumberStyles.HexNumber);
				var skip = new int[256];
				for (int c = 0; c < 256; c++)
					skip[c] = bytes.Length;
				for (int c = 0; c < bytes.Length - 1; c++)
					skip[bytes[c]] = bytes.Length - 1 - c;
				_signatures.Add(new Signature { Name = parts[0], Type = parts[1], Bytes = bytes, Skip = skip });
			}
		}

		public uint Version { get; private set; }

		/// <summary>
		/// Version on the first line of a definitions file
		/// </summary>
		public static uint ReadVersion(string definitionsFile)
		{
			using (var reader = new StreamReader(definitionsFile))
				return ParseVersion(reader.ReadLine());
		}

		private static uint ParseVersion(string line)
		{
			if (line == null || !line.StartsWith("version="))
				throw new InvalidDataException("Not a definitions file");
			return uint.Parse(line.Substring(8).Trim(), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The first signature found in the file, or null (also for empty files, pipes and devices, and files over MaxFileSize)
		/// </summary>
		public Signature Scan(string file)
		{
			// the length from the file's entry, before opening: opening a named pipe waits for a writer
			var size = new FileInfo(file).Length;
			if (size == 0 || size > MaxFileSize)
				return null;
			using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
			{
				var data = new byte[stream.Length];
				int length = 0, read;
				while (length < data.Length && (read = stream.Read(data, length, data.Length - length)) > 0)
					length += read;
				foreach (var signature in _signatures)
				{
					if (Find(data, length, signature))
						return signature;
				}
			}
			return null;
		}

		// Boyer-Moore-Horspool search
		private static bool Find(byte[] data, int length, Signature s)
		{
			var p = s.Bytes;
			if (p.Length == 0)
				return false;
			for (int i = 0; i <= length - p.Length; i += s.Skip[data[i + p.Length - 1]])
			{
				int j = p.Length - 1;
				while (j >= 0 && data[i + j] == p[j])
					j--;
				if (j < 0)
					return true;
			}
			return false;
		}
	}
}
