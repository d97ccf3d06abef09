/*
 * Reads shop categories and products from a PostgreSQL database through Npgsql and turns each
 * result row into a Category or Product object. Each query method opens its own connection from
 * the "Shop" connection string, runs one SQL command, copies rows in ID order into a new list, and
 * disposes the reader, command and connection before returning, so calls share no state.
 */
using System.Collections.Generic;
using System.Configuration;
using Npgsql;

namespace cSharpWebSite.BLL
{
    public class ProductBLL
    {
        /// <summary>
        /// The caller owns the returned open connection and must dispose it, as both query methods
        /// do with using blocks.
        /// </summary>
        NpgsqlConnection OpenConnection()
        {
            NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Shop"].ConnectionString);
            connection.Open();
            return connection;
        }

        public List<Category> GetCategories()
        {
            List<Category> categories = new List<Category>();
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT CategoryID, CategoryName FROM Categories ORDER BY CategoryID", connection))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    Category category = new Category();
                    // Reading the column as a 16-bit value matches the short type of
                    // Category.CategoryID.
                    category.CategoryID = reader.GetInt16(0);
                    category.CategoryName = reader.GetString(1);
                    categories.Add(category);
                }
            }
            // An empty table yields an empty list, not null.
            return categories;
        }

        public List<Product> GetProductsByCategory(short categoryID)
        {
            List<Product> products = new List<Product>();
            using (NpgsqlConnection connection = OpenConnection())
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT ProductID, ProductName, UnitPrice FROM Products WHERE CategoryID = @CategoryID ORDER BY ProductID", connection))
            {
                // The ID is sent as a bound parameter, not spliced into the SQL text; an ID with
                // no products yields an empty list.
                command.Parameters.AddWithValue("CategoryID", categoryID);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Product product = new Product();
                        product.ProductID = reader.GetInt32(0);
                        product.ProductName = reader.GetString(1);
                        product.UnitPrice = reader.GetDecimal(2);
                        products.Add(product);
                    }
                }
            }
            return products;
        }
    }
}
