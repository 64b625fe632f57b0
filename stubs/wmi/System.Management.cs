// Stand-in for WMI: an assembly named System.Management that Mono loads in place of its own (which
// throws on every query) when this folder's bin/ is in MONO_PATH. It holds only the members that the
// project calls and answers "SELECT <properties> FROM <Class>" from the file <Class>.txt in the folder
// that WMI_DATA_PATH names. A file holds the class's instances, parted by empty lines, one property a
// line as "Name:cimtype=value" (cimtype string, uint32, uint64 or boolean), so the project reads the
// same boxed types as from WMI. A class without a file fails as an invalid class does.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
	public class ManagementObjectSearcher : IDisposable
	{
		readonly string query;

		public ManagementObjectSearcher(string queryString)
		{
			query = queryString;
		}

		// The scope (a WMI namespace) picks no other folder here.
		public ManagementObjectSearcher(string scope, string queryString)
			: this(queryString)
		{
		}

		public ManagementObjectCollection Get()
		{
			var words = query.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
			var from = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
			var selected = words.Skip(1).Take(from - 1).ToList();
			var path = Path.Combine(Environment.GetEnvironmentVariable("WMI_DATA_PATH") ?? "", words[from + 1] + ".txt");

			var objects = new List<ManagementBaseObject>();
			var properties = new Dictionary<string, object>();

			foreach (var line in File.ReadAllLines(path).Concat(new[] { "" }))
			{
				if (line.Trim() == "")
				{
					if (properties.Count > 0)
					{
						objects.Add(new ManagementBaseObject(properties));
						properties = new Dictionary<string, object>();
					}
					continue;
				}

				var colon = line.IndexOf(':');
				var equals = line.IndexOf('=', colon);
				var name = line.Substring(0, colon);

				if (selected.Contains("*") || selected.Contains(name, StringComparer.OrdinalIgnoreCase))
				{
					properties[name] = ToCimValue(line.Substring(colon + 1, equals - colon - 1), line.Substring(equals + 1));
				}
			}

			return new ManagementObjectCollection(objects);
		}

		static object ToCimValue(string type, string value)
		{
			switch (type)
			{
				case "string": return value;
				case "uint32": return uint.Parse(value);
				case "uint64": return ulong.Parse(value);
				case "boolean": return bool.Parse(value);
				default: throw new FormatException(string.Format("Unknown CIM type {0}", type));
			}
		}

		public void Dispose()
		{
		}
	}

	public class ManagementObjectCollection
	{
		readonly List<ManagementBaseObject> objects;

		internal ManagementObjectCollection(List<ManagementBaseObject> objects)
		{
			this.objects = objects;
		}

		public ManagementObjectEnumerator GetEnumerator()
		{
			return new ManagementObjectEnumerator(objects.GetEnumerator());
		}

		public class ManagementObjectEnumerator : IDisposable
		{
			List<ManagementBaseObject>.Enumerator inner;

			internal ManagementObjectEnumerator(List<ManagementBaseObject>.Enumerator inner)
			{
				this.inner = inner;
			}

			public ManagementBaseObject Current
			{
				get { return inner.Current; }
			}

			public bool MoveNext()
			{
				return inner.MoveNext();
			}

			public void Dispose()
			{
			}
		}
	}

	public class ManagementBaseObject
	{
		readonly Dictionary<string, object> properties;

		internal ManagementBaseObject(Dictionary<string, object> properties)
		{
			this.properties = new Dictionary<string, object>(properties, StringComparer.OrdinalIgnoreCase);
		}

		// A property that the instance has no value for is null, as in WMI.
		public object this[string propertyName]
		{
			get
			{
				object value;
				properties.TryGetValue(propertyName, out value);
				return value;
			}
		}
	}
}
