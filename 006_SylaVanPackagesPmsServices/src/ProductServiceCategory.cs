/*
 * Holds one product and service category and loads the hotel's active categories. GetCategories
 * asks the data layer for a reader over the hotel's ContextID and maps each row into a new
 * ProductServiceCategory bound to the same application, setting only the ID and the description.
 */
using System.Collections.Generic;
using System.Data;
using SylaVan.Core.Applications;
using ds = SylaVan.Packages.Pms.Data;

namespace SylaVan.Packages.Pms.Services
{
    /// <summary>
    /// A category of the products and services that the hotel sells.
    /// </summary>
    public class ProductServiceCategory : PmsService
    {
        #region Private members
        /// <summary>
        /// Stays -1 until GetCategories sets it from a row.
        /// </summary>
        private int productServiceCategoryID = -1;
        /// <summary>
        /// Categories have no image of their own in the database, so it stays empty.
        /// </summary>
        private string imageSrc = string.Empty;
        private string description = string.Empty;
        #endregion

        #region Constructors
        public ProductServiceCategory(Application application)
            : base(application)
        {
        }
        #endregion

        #region Public properties
        public int ProductServiceCategoryID
        {
            get { return this.productServiceCategoryID; }
            set { this.productServiceCategoryID = value; }
        }
        public string ImageSrc
        {
            get { return this.imageSrc; }
            set { this.imageSrc = value; }
        }
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The active categories of the hotel (spPms_GetActiveProductServiceCategories).
        /// </summary>
        public List<ProductServiceCategory> GetCategories()
        {
            List<ProductServiceCategory> categories = new List<ProductServiceCategory>();
            // The using disposes the reader when the loop ends or when a cast below throws; with
            // no rows the list comes back empty.
            using (IDataReader reader = ds.ProductServiceCategory.GetActiveCategories(this.Context.ContextID, this.Package.DBManager.SqlConnection))
            {
                while (reader.Read())
                {
                    ProductServiceCategory category = new ProductServiceCategory(this.Application);
                    // A NULL ID throws InvalidCastException, while a NULL Description becomes an
                    // empty string through as.
                    category.ProductServiceCategoryID = (int)reader["ProductServiceCategoryID"];
                    category.Description = reader["Description"] as string ?? string.Empty;
                    categories.Add(category);
                }
            }
            return categories;
        }
        #endregion
    }
}
