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
        /// Most properties are write-only, so callers can set the filters but cannot read them
        /// back.
        /// </summary>
        public SearchParameters() { }

        /// <summary>
        /// The stored value is always lower-cased; a null value throws NullReferenceException
        /// because ToLower is called on it.
        /// </summary>
        public string SearchValue { set { _searchValue = value.ToLower(); } }
        /// <summary>
        /// The page is kept zero-based: setting Page to 1 stores 0, and setting it to 0 stores -1.
        /// </summary>
        public int Page { set { _page = value - 1; } }
        /// <summary>
        /// Take and LoadThreshold can be set only from inside this class, so they stay 0 unless it
        /// assigns them.
        /// </summary>
        public int Take { get { return _take; } private set { _take = value; } }
        public int LoadThreshold { get { return _loadThreshold; } private set { _loadThreshold = value; } }
        public int SalesChannelId { set { _salesChannelId = value; } }
        public object Extra { set { _extra = value; } }
        public SearchType SearchType { set { _searchType = value; } }
        public bool IncludeSpareparts { set { _includeSpareparts = value; } }
        public int CategoryId { set { _categoryId = value; } }
        public double MaxPrice { set { _maxPrice = value; } }
        public double MinPrice { set { _minPrice = value; } }
        public bool UseLite { set { _useLite = value; } }
        /// <summary>
        /// BrandList has no setter and is never assigned here, so it returns null.
        /// </summary>
        public List<string> BrandList { get { return _brandList; } }
    }
}
