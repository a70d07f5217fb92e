using System.Collections.Generic;

namespace TaltaVex.Device.Entities
{
    public class SearchParameters
    {
        private string _searchValue;
        private int _page;
        private int _take;
        private int _loadThreshold;
        private int _salesChannelId;
        private object _extra;
        private SearchType _searchType;
        private bool _includeSpareparts;
        private int _categoryId;
        private double _maxPrice;
        private double _minPrice;
        private bool _useLite;
        private List<string> _brandList;

        /// <summary>
        /// Starts with an empty brand list, 20 items a page, and the next page asked for when 5
        /// loaded items are left.
        /// </summary>
        public SearchParameters()
        {
            _brandList = new List<string>();
            Take = 20;
            LoadThreshold = 5;
        }

        /// <summary>
        /// The stored value is always lower-cased; a null value throws NullReferenceException
        /// because ToLower is called on it.
        /// </summary>
        public string SearchValue { get { return _searchValue; } set { _searchValue = value.ToLower(); } }
        /// <summary>
        /// The page is kept zero-based: setting Page to 1 stores 0, and setting it to 0 stores -1.
        /// </summary>
        public int Page { get { return _page; } set { _page = value - 1; } }
        /// <summary>
        /// Take and LoadThreshold are set by this class: the items asked for a page, and the items
        /// left before the end of the loaded ones when the next page is asked for.
        /// </summary>
        public int Take { get { return _take; } private set { _take = value; } }
        public int LoadThreshold { get { return _loadThreshold; } private set { _loadThreshold = value; } }
        public int SalesChannelId { get { return _salesChannelId; } set { _salesChannelId = value; } }
        public object Extra { get { return _extra; } set { _extra = value; } }
        public SearchType SearchType { get { return _searchType; } set { _searchType = value; } }
        public bool IncludeSpareparts { get { return _includeSpareparts; } set { _includeSpareparts = value; } }
        public int CategoryId { get { return _categoryId; } set { _categoryId = value; } }
        public double MaxPrice { get { return _maxPrice; } set { _maxPrice = value; } }
        public double MinPrice { get { return _minPrice; } set { _minPrice = value; } }
        public bool UseLite { get { return _useLite; } set { _useLite = value; } }
        /// <summary>
        /// BrandList has no setter; brands are added to the list the constructor creates.
        /// </summary>
        public List<string> BrandList { get { return _brandList; } }
    }
}
