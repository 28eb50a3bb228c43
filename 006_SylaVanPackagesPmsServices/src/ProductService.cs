/*
 * Holds one product or service as a plain object and loads lists of them. Both public getters pass
 * the hotel's ContextID and a type or category ID to the data layer and hand the resulting reader
 * to Read. Read maps each row into a new ProductService bound to the same application and disposes
 * the reader. An instance therefore serves both as the entry point for the queries and as the
 * shape of each item returned.
 */
using System.Collections.Generic;
using System.Data;
using SylaVan.Core.Applications;
using ds = SylaVan.Packages.Pms.Data;

namespace SylaVan.Packages.Pms.Services
{
    /// <summary>
    /// A product or service that the hotel sells, or a kind of payment (type 1), with its price
    /// and how the folio shows it. Texts missing in the database read as empty strings.
    /// </summary>
    public class ProductService : PmsService
    {
        #region Private members
        /// <summary>
        /// Stays -1 until Read sets it from a row.
        /// </summary>
        private int productServiceID = -1;
        /// <summary>
        /// Read from the Amount column; 0 until loaded.
        /// </summary>
        private decimal amount = 0;
        private string imageSrc = string.Empty;
        private string shortDescription = string.Empty;
        private string description = string.Empty;
        private string comments = string.Empty;
        private string promotionSrc = string.Empty;
        private string promotion = string.Empty;
        #endregion

        #region Constructors
        public ProductService(Application application)
            : base(application)
        {
        }
        #endregion

        #region Public properties
        public int ProductServiceID
        {
            get { return this.productServiceID; }
            set { this.productServiceID = value; }
        }
        public decimal Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }
        public string ImageSrc
        {
            get { return this.imageSrc; }
            set { this.imageSrc = value; }
        }
        public string ShortDescription
        {
            get { return this.shortDescription; }
            set { this.shortDescription = value; }
        }
        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }
        public string Comments
        {
            get { return this.comments; }
            set { this.comments = value; }
        }
        public string PromotionSrc
        {
            get { return this.promotionSrc; }
            set { this.promotionSrc = value; }
        }
        public string Promotion
        {
            get { return this.promotion; }
            set { this.promotion = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// The active products and services of a type (1: the kinds of payment).
        /// </summary>
        public List<ProductService> GetProductServicesByType(int typeID)
        {
            // Read takes the reader and disposes it, so the caller holds no open reader after this
            // returns.
            return this.Read(ds.ProductService.GetAllByProductServiceTypeID(this.Context.ContextID, typeID, this.Package.DBManager.SqlConnection));
        }

        /// <summary>
        /// The active products and services of a category.
        /// </summary>
        public List<ProductService> GetProductServicesByCategory(int categoryID)
        {
            return this.Read(ds.ProductService.GetAllByProductServiceCategoryID(this.Context.ContextID, categoryID, this.Package.DBManager.SqlConnection));
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Shared by both getters so type and category lists are mapped the same way; returns an
        /// empty list when the reader has no rows.
        /// </summary>
        private List<ProductService> Read(IDataReader reader)
        {
            List<ProductService> items = new List<ProductService>();
            // The reader is disposed when the loop ends or when a cast below throws partway
            // through.
            using (reader)
            {
                while (reader.Read())
                {
                    // Each item gets this instance's Application, so it can run the same queries
                    // in the hotel's context.
                    ProductService item = new ProductService(this.Application);
                    // Direct casts: a NULL ProductServiceID or Amount throws InvalidCastException
                    // instead of defaulting.
                    item.ProductServiceID = (int)reader["ProductServiceID"];
                    item.Amount = (decimal)reader["Amount"];
                    // The text columns use as, so a NULL (DBNull) becomes an empty string rather
                    // than throwing.
                    item.ImageSrc = reader["ImageSrc"] as string ?? string.Empty;
                    item.ShortDescription = reader["ShortDescription"] as string ?? string.Empty;
                    item.Description = reader["Description"] as string ?? string.Empty;
                    item.Comments = reader["Comments"] as string ?? string.Empty;
                    item.PromotionSrc = reader["PromotionSrc"] as string ?? string.Empty;
                    item.Promotion = reader["Promotion"] as string ?? string.Empty;
                    items.Add(item);
                }
            }
            return items;
        }
        #endregion
    }
}
