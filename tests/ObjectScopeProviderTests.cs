/*
 * Checks how the provider hands out instances: Database and ObjectScope give back the same object
 * on repeated calls, while GetNewObjectScope gives a new one each time. The last test loads a
 * second copy of the model assembly into its own load context and reaches that copy's provider
 * only through reflection, because its types differ from the ones compiled in here.
 */
using System;
using System.Reflection;
using System.Runtime.Loader;
using NorthwindModel;
using Xunit;

namespace Tests
{
    public class ObjectScopeProviderTests
    {
        [Fact]
        public void Database_and_ObjectScope_are_shared()
        {
            Assert.NotNull(ObjectScopeProvider1.Database());
            Assert.Same(ObjectScopeProvider1.Database(), ObjectScopeProvider1.Database());
            Assert.NotNull(ObjectScopeProvider1.ObjectScope());
            Assert.Same(ObjectScopeProvider1.ObjectScope(), ObjectScopeProvider1.ObjectScope());
        }

        [Fact]
        public void GetNewObjectScope_is_fresh_on_every_call()
        {
            var first = ObjectScopeProvider1.GetNewObjectScope();
            Assert.NotSame(first, ObjectScopeProvider1.GetNewObjectScope());
            Assert.NotSame(ObjectScopeProvider1.ObjectScope(), first);
        }

        [Fact]
        public void AdjustForDynamicLoad_opens_the_database_of_an_assembly_loaded_at_run_time()
        {
            var host = new AssemblyLoadContext("host", isCollectible: true);
            Assembly model = host.LoadFromAssemblyPath(typeof(ObjectScopeProvider1).Assembly.Location);
            Type provider = model.GetType("NorthwindModel.ObjectScopeProvider1");

            // Null target and null arguments, as the provider's methods are called as static and
            // take no parameters.
            provider.GetMethod("AdjustForDynamicLoad").Invoke(null, null);

            Assert.NotNull(provider.GetMethod("Database").Invoke(null, null));
            // Unload is allowed only because the context was created as collectible.
            host.Unload();
        }
    }
}
