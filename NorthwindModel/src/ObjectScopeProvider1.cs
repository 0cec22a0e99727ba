/*
 * Gives access to an OpenAccess database and object scopes through one lazily created static
 * provider instance. Database() gets the "DatabaseConnection1" database the first time it is used.
 * ObjectScope() calls Database() and caches a single shared scope, while GetNewObjectScope()
 * returns a new scope on each call. AdjustForDynamicLoad() instead builds the database from an
 * inline mapping header, so it must run before Database() to have any effect.
 */
namespace NorthwindModel
{
	using System;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Util;

	public class ObjectScopeProvider1: IObjectScopeProvider, IObjectContextProvider
	{
		private Database myDatabase;

		private IObjectScope myScope;

		private static ObjectScopeProvider1 theObjectScopeProvider1;

		public ObjectScopeProvider1()
		{
		}

		public static void AdjustForDynamicLoad()
		{
			if(theObjectScopeProvider1 == null)
				theObjectScopeProvider1 = new ObjectScopeProvider1();

			if(theObjectScopeProvider1.myDatabase == null)
			{
				String onTheFlyMappingHeader = "<openaccess><references><reference assemblyname='PLACEHOLDER' configrequired='True'/></references></openaccess>";
				System.Reflection.Assembly theAssembly = theObjectScopeProvider1.GetType().Assembly;
				// For an assembly named NorthwindModel, this gives assemblyname='NorthwindModel'
				// in the header.
				onTheFlyMappingHeader = onTheFlyMappingHeader.Replace("PLACEHOLDER", theAssembly.GetName().Name);

				System.Xml.XmlDocument onTheFlyMappingHeaderDocument = new System.Xml.XmlDocument();
				onTheFlyMappingHeaderDocument.LoadXml(onTheFlyMappingHeader);

				theObjectScopeProvider1.myDatabase = Telerik.OpenAccess.Database.Get("DatabaseConnection1", onTheFlyMappingHeaderDocument.DocumentElement, new System.Reflection.Assembly[] {theAssembly});
			}
		}

		public static Database Database()
		{
			if(theObjectScopeProvider1 == null)
				theObjectScopeProvider1 = new ObjectScopeProvider1();

			if (theObjectScopeProvider1.myDatabase == null)
				theObjectScopeProvider1.myDatabase = Telerik.OpenAccess.Database.Get("DatabaseConnection1");

			return theObjectScopeProvider1.myDatabase;
		}

		public static IObjectScope ObjectScope()
		{
			// This call is made for its side effect, which guarantees that theObjectScopeProvider1
			// and its database exist below.
			Database();

			if (theObjectScopeProvider1.myScope == null)
				theObjectScopeProvider1.myScope = GetNewObjectScope();

			return theObjectScopeProvider1.myScope;
		}	

		/// <summary>
		/// The scope returned here is separate from the cached scope returned by ObjectScope().
		/// </summary>
		public static IObjectScope GetNewObjectScope()
		{
			return Database().GetObjectScope();
		}
	}
}
