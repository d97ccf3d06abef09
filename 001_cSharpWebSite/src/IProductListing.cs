/*
 * Defines the view side: the view raises ListingCategory to request categories, or ChangeCategory
 * with an ID to request products, and receives results through its settable properties.
 */
using System;
using System.Collections.Generic;

namespace cSharpWebSite
{
    public delegate void CategoryChangeEventHandler(object sender, CategoryEventArgs e);

    public interface IProductListing
    {
        IEnumerable<Category> Categories { get; set; }
        IEnumerable<Product> Products { get; set; }
        event EventHandler ListingCategory;
        event CategoryChangeEventHandler ChangeCategory;
    }
}
