/*
 * Defines two persistent classes for Telerik OpenAccess: Product, which holds name, packaging,
 * price and stock data and refers to one Category, and Category, which holds a name, a description
 * and picture bytes. Each class keeps its data in private fields, and public properties read and
 * write those fields directly. FieldAlias ties each property to its field so that code using the
 * property names can be mapped to the stored fields.
 */
namespace NorthwindModel
{
	using System;
	using Telerik.OpenAccess;
	using NorthwindModel;

	/// <summary>
	/// IdentityField names the private field productID as the key of each stored Product.
	/// </summary>
	[Persistent(IdentityField = "productID")]
	public class Product
	{
		#region Fields

		private int productID;
		private bool discontinued;
		private string productName;
		private string quantityPerUnit;
		/// <summary>
		/// Nullable types let reorder level, price and stock counts be absent, which is distinct
		/// from a stored zero.
		/// </summary>
		private Nullable<short> reorderLevel;
		private Nullable<decimal> unitPrice;
		private Nullable<short> unitsInStock;
		private Nullable<short> unitsOnOrder;
		/// <summary>
		/// Holds the related Category object itself rather than its ID.
		/// </summary>
		private Category category;

		#endregion

		#region Properties

		/// <summary>
		/// The alias string must match the private field name exactly, because it is what links
		/// this property to the stored field.
		/// </summary>
		[FieldAlias("productID")]
		public int ProductID
		{
			get
			{
				return this.productID;
			}
			set
			{
				this.productID = value;
			}
		}
		[FieldAlias("discontinued")]
		public bool Discontinued
		{
			get
			{
				return this.discontinued;
			}
			set
			{
				this.discontinued = value;
			}
		}
		[FieldAlias("productName")]
		public string ProductName
		{
			get
			{
				return this.productName;
			}
			set
			{
				this.productName = value;
			}
		}
		[FieldAlias("quantityPerUnit")]
		public string QuantityPerUnit
		{
			get
			{
				return this.quantityPerUnit;
			}
			set
			{
				this.quantityPerUnit = value;
			}
		}
		[FieldAlias("reorderLevel")]
		public Nullable<short> ReorderLevel
		{
			get
			{
				return this.reorderLevel;
			}
			set
			{
				this.reorderLevel = value;
			}
		}
		[FieldAlias("unitPrice")]
		public Nullable<decimal> UnitPrice
		{
			get
			{
				return this.unitPrice;
			}
			set
			{
				this.unitPrice = value;
			}
		}
		[FieldAlias("unitsInStock")]
		public Nullable<short> UnitsInStock
		{
			get
			{
				return this.unitsInStock;
			}
			set
			{
				this.unitsInStock = value;
			}
		}
		[FieldAlias("unitsOnOrder")]
		public Nullable<short> UnitsOnOrder
		{
			get
			{
				return this.unitsOnOrder;
			}
			set
			{
				this.unitsOnOrder = value;
			}
		}
		[FieldAlias("category")]
		public Category Category
		{
			get
			{
				return this.category;
			}
			set
			{
				this.category = value;
			}
		}

		#endregion
	}

	/// <summary>
	/// The categoryID field is the key of each stored Category.
	/// </summary>
	[Persistent(IdentityField = "categoryID")]
	public class Category
	{
		#region Fields

		private int categoryID;
		private string categoryName;
		private string description;
		/// <summary>
		/// The Picture property hands out this same array, so changes made to the returned array
		/// change the field's contents.
		/// </summary>
		private byte[] picture;

		#endregion

		#region Properties

		[FieldAlias("categoryID")]
		public int CategoryID
		{
			get
			{
				return this.categoryID;
			}
			set
			{
				this.categoryID = value;
			}
		}
		[FieldAlias("categoryName")]
		public string CategoryName
		{
			get
			{
				return this.categoryName;
			}
			set
			{
				this.categoryName = value;
			}
		}
		[FieldAlias("description")]
		public string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}
		[FieldAlias("picture")]
		public byte[] Picture
		{
			get
			{
				return this.picture;
			}
			set
			{
				this.picture = value;
			}
		}

		#endregion
	}
}
