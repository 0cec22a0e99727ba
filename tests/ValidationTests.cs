/*
 * Checks the validation rules case by case: each test starts from one valid object and then breaks
 * a single field, so every failing assertion points at one rule.
 */
using BLL;
using NorthwindModel;
using Xunit;

namespace Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ValidateCategory_needs_a_positive_id_and_a_name()
        {
            Assert.True(Validation.ValidateCategory(new Category { CategoryID = 1, CategoryName = "Beverages" }));
            // An id of zero fails even when the name is valid.
            Assert.False(Validation.ValidateCategory(new Category { CategoryID = 0, CategoryName = "Beverages" }));
            Assert.False(Validation.ValidateCategory(new Category { CategoryID = 1, CategoryName = "" }));
        }

        [Fact]
        public void ValidateProduct_needs_a_positive_id_a_category_and_a_name()
        {
            Category category = new Category { CategoryID = 1, CategoryName = "Beverages" };
            Assert.True(Validation.ValidateProduct(new Product { ProductID = 1, ProductName = "Chai", Category = category }));
            Assert.False(Validation.ValidateProduct(new Product { ProductID = 0, ProductName = "Chai", Category = category }));
            // With no Category set, the product fails even though its id and name are valid.
            Assert.False(Validation.ValidateProduct(new Product { ProductID = 1, ProductName = "Chai" }));
            Assert.False(Validation.ValidateProduct(new Product { ProductID = 1, ProductName = "", Category = category }));
        }
    }
}
