/*
 * Holds one category row as filled by GetCategories: a short ID and a name, each kept in a backing
 * field behind a plain get/set property with no checks.
 */
namespace cSharpWebSite
{
    public class Category
    {
        short _categoryID;
        public short CategoryID
        {
            get
            {
                return _categoryID;
            }
            set
            {
                _categoryID = value;
            }
        }
        string _categoryName;
        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                _categoryName = value;
            }
        }
    }
}
