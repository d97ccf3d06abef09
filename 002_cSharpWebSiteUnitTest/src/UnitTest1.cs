/*
 * Tests the product-listing presenter by giving it a mock view, raising the view's events and
 * counting the categories or products then held in the view's properties. Each test builds its own
 * mock and presenter, so the presenter must attach its handlers when it is constructed, before the
 * mock raises an event; the presenter variable is not used after that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cSharpWebSite.BLL;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace cSharpWebSite.UnitTest
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void PageLoad()
        {
            List<Category> categories = new List<Category>();
            MockProductListing prod = new MockProductListing();
            ProductListingPresenter pPresenter = new ProductListingPresenter(prod);
            // If no handler is attached to ListingCategory, nothing is raised, Categories stays
            // null and the foreach throws instead of the count assertion failing.
            prod.TestPageLoad();
            foreach (Category cat in prod.Categories)
            {
                categories.Add(cat);
            }
            Assert.AreEqual(8, categories.Count);
        }
        [TestMethod]
        public void TestProductsByCategory()
        {
            List<Product> product = new List<Product>();
            MockProductListing prod = new MockProductListing();
            ProductListingPresenter pPresenter = new ProductListingPresenter(prod);
            prod.TestProductListingByCategory();
            foreach (Product prodi in prod.Products)
            {
                product.Add(prodi);
            }
            Assert.AreEqual(12, product.Count);
        }
    }

    /// <summary>
    /// Stands in for the view: the setters only store what the presenter assigns, and the Test
    /// methods raise the view events on demand.
    /// </summary>
    public class MockProductListing : IProductListing
    {
        private IEnumerable<Category> _categories;
        private IEnumerable<Product> _products;

        public IEnumerable<Category> Categories
        {
            get { return _categories; }

            set { _categories = value; }
        }

        public IEnumerable<Product> Products
        {
            get { return _products; }

            set { _products = value; }
        }

        public event EventHandler ListingCategory;
        public event CategoryChangeEventHandler ChangeCategory;
        public void TestPageLoad()
        {
            if (ListingCategory != null)
            {
                ListingCategory(this, new EventArgs());
            }
        }
        public void TestProductListingByCategory()
        {
            if (ChangeCategory != null)
            {
                // Requests category 1; the test expects 12 products back.
                CategoryEventArgs cArgs = new CategoryEventArgs(1);
                ChangeCategory(this, cArgs);
            }
        }
    }
}
