using System;
using BLL;
using NorthwindModel;
using Telerik.OpenAccess;

namespace Example
{
    /// <summary>
    /// Does what a caller of the back end does: checks a category and its products before a save,
    /// then takes the shared object scope and a fresh one.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            Category category = new Category { CategoryID = 1, CategoryName = "Beverages" };
            Product product = new Product { ProductID = 1, ProductName = "Chai", Category = category };
            Product orphan = new Product { ProductID = 2, ProductName = "Chang" };

            Console.WriteLine("Category valid: " + Validation.ValidateCategory(category));
            Console.WriteLine("Product valid: " + Validation.ValidateProduct(product));
            Console.WriteLine("Product without a category valid: " + Validation.ValidateProduct(orphan));

            IObjectScope shared = ObjectScopeProvider1.ObjectScope();
            IObjectScope fresh = ObjectScopeProvider1.GetNewObjectScope();
            Console.WriteLine("Shared scope handed out again: " + (shared == ObjectScopeProvider1.ObjectScope()));
            Console.WriteLine("Fresh scope differs from the shared one: " + (fresh != shared));
        }
    }
}
