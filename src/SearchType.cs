/*
 * Records how a search was started: category, scan, search bar or filter.
 */
namespace TaltaVex.Device.Entities
{
    public enum SearchType
    {
		Category,
		Scan,
		SearchBar,
		SearchFilter
    }
}
