/*
 * Shows product categories in a drop-down and the products of the chosen category in a grid. The
 * page hands itself to a new ProductListingPresenter, raises an event, then binds whatever list
 * that exchange left in Categories or Products. Exceptions are written into the response as text.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace cSharpWebSite
{
    public partial class ProductListing : System.Web.UI.Page,IProductListing
    {
        IEnumerable<Category> _categories;
        public IEnumerable<Category> Categories
        {
            get
            {
                return _categories;
            }
            set
            {
                _categories = value;
            }
        }
        IEnumerable<Product> _products;
        public IEnumerable<Product> Products
        {
            get
            {
                return _products;
            }
            set
            {
                _products = value;
            }
        }
        
        public event EventHandler ListingCategory;
        public event CategoryChangeEventHandler ChangeCategory;

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Binds the category list only on the first request, so a rebind on postback does
                // not reset the user's selection.
                if (!this.Page.IsPostBack)
                {
                    ProductListingPresenter objProducts = new ProductListingPresenter(this);
                    ListingCategory(this, new EventArgs());

                    // Categories is read right after the event, so its handler must have set it;
                    // each item shows CategoryName and posts back CategoryID.
                    DropDownList1.DataSource = Categories;
                    DropDownList1.DataValueField = "CategoryID";
                    DropDownList1.DataTextField = "CategoryName";
                    DropDownList1.DataBind();
                }


            }
            catch (Exception ex)
            {
                Response.Write(ex.Message);
            }
        }



        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ProductListingPresenter objProducts = new ProductListingPresenter(this);
                // The selected value must fit a 16-bit integer, so "7" becomes 7; text outside
                // -32768..32767 throws and lands in the catch below.
                ChangeCategory(this, new CategoryEventArgs(Convert.ToInt16(DropDownList1.SelectedValue)));
                GridView1.DataSource = Products;
                GridView1.DataBind(); 
            }
            catch (Exception ex)
            {
                Response.Write(ex.Message);
            }
        }
}
}
