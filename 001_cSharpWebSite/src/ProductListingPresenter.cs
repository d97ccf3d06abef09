/*
 * Links an IProductListing view to ProductBLL: the constructor subscribes to both view events, and
 * each handler runs a database query and assigns the resulting list to the matching view property.
 */
using System;
using cSharpWebSite.BLL;

namespace cSharpWebSite
{
    public class ProductListingPresenter
    {
        IProductListing _view;
        ProductBLL _productBLL = new ProductBLL();

        public ProductListingPresenter(IProductListing view)
        {
            _view = view;
            _view.ListingCategory += new EventHandler(OnListingCategory);
            _view.ChangeCategory += new CategoryChangeEventHandler(OnChangeCategory);
        }

        void OnListingCategory(object sender, EventArgs e)
        {
            _view.Categories = _productBLL.GetCategories();
        }

        void OnChangeCategory(object sender, CategoryEventArgs e)
        {
            // Every category change runs a fresh query; no results are cached between calls.
            _view.Products = _productBLL.GetProductsByCategory(e.CategoryID);
        }
    }
}
