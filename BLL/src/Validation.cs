/*
 * Checks Category and Product objects, returning true only when the ID is at least 1 and the name
 * is neither null nor empty; a product must also have its Category set.
 */
using NorthwindModel;
using System.Data.Entity;

namespace BLL
{
    public class Validation
    {
        public static bool ValidateCategory(Category category)
        {
            bool status = false;

            int id = category.CategoryID;
            // An ID of zero or below fails, so an ID of 0 returns false before the name is read.
            if (id < 1 || id > int.MaxValue)
            {
                return status;
            }

            string name = category.CategoryName;
            if (string.IsNullOrEmpty(name))
            {
                return status;
            }

            status = true;
            return status;
        }

        public static bool ValidateProduct(Product product)
        {
            bool status = false;
            int id = product.ProductID;
            if (id < 1 || id > int.MaxValue)
            {
                return status;
            }

            // A product with a null Category fails even when its ID and name would pass.
            if (product.Category == null)
            {
                return status;
            }

            string name = product.ProductName;
            if (string.IsNullOrEmpty(name))
            {
                return status;
            }

            status = true;
            return status;

        }
    }
}
