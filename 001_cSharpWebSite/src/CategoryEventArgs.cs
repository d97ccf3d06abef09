/*
 * Carries the selected category ID to ChangeCategory handlers; the ID is fixed at construction
 * because the property has no setter.
 */
using System;

namespace cSharpWebSite
{
    public class CategoryEventArgs : EventArgs
    {
        short _categoryID;
        public short CategoryID
        {
            get
            {
                return _categoryID;
            }
        }

        public CategoryEventArgs(short categoryID)
        {
            _categoryID = categoryID;
        }
    }
}
