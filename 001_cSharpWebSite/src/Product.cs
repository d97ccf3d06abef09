/*
 * Holds one product row as filled by GetProductsByCategory: an int ID, a name and a unit price,
 * each kept in a backing field behind a plain get/set property with no checks.
 */
namespace cSharpWebSite
{
    public class Product
    {
        int _productID;
        public int ProductID
        {
            get
            {
                return _productID;
            }
            set
            {
                _productID = value;
            }
        }
        string _productName;
        public string ProductName
        {
            get
            {
                return _productName;
            }
            set
            {
                _productName = value;
            }
        }
        /// <summary>
        /// Decimal matches the reader's GetDecimal call and keeps prices such as 19.99 exact,
        /// without binary floating-point rounding.
        /// </summary>
        decimal _unitPrice;
        public decimal UnitPrice
        {
            get
            {
                return _unitPrice;
            }
            set
            {
                _unitPrice = value;
            }
        }
    }
}
