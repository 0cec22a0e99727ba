// Stand-in for the Telerik OpenAccess ORM, which no package registry serves. It holds only what
// this project calls; it opens no connection and reads no configuration file.
namespace Telerik.OpenAccess
{
	using System;
	using System.Linq;
	using System.Reflection;
	using System.Xml;

	[AttributeUsage(AttributeTargets.Class)]
	public class PersistentAttribute : Attribute
	{
		public string IdentityField { get; set; }
	}

	[AttributeUsage(AttributeTargets.Property)]
	public class FieldAliasAttribute : Attribute
	{
		public FieldAliasAttribute(string fieldName)
		{
		}
	}

	public interface IObjectScopeProvider
	{
	}

	public interface IObjectContextProvider
	{
	}

	public interface IObjectScope
	{
	}

	public class Database
	{
		public static Database Get(string connectionId)
		{
			return new Database();
		}

		/// <summary>
		/// Every reference in the mapping header must name one of the given assemblies.
		/// </summary>
		public static Database Get(string connectionId, XmlElement header, Assembly[] assemblies)
		{
			foreach (XmlElement reference in header.GetElementsByTagName("reference"))
			{
				string name = reference.GetAttribute("assemblyname");
				if (!assemblies.Any(a => a.GetName().Name == name))
					throw new ArgumentException("The mapping header names assembly '" + name + "', which was not passed in.");
			}
			return Get(connectionId);
		}

		public IObjectScope GetObjectScope()
		{
			return new Util.ObjectScope();
		}
	}
}

namespace Telerik.OpenAccess.Util
{
	internal class ObjectScope : IObjectScope
	{
	}
}
